/*
 * Declares a service-within-document entity that stores only a GUID identifier and two references,
 * kept in the inherited Fields collection under the string keys held by the constants. The
 * reference properties read and write the linked object through the field's Value, while the
 * identifier is exposed as the GuidField itself. The GetInstance overloads create or fetch
 * instances by entity name, through a given Apartment when one is passed. The KernelGetObject
 * overrides hand the framework objects of this class.
 */
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Service within a reference document. It is like CDA_SERVICE_KAS_RENMEZO but is also linked to
	/// a CDA_REFERENCE_DOC_RENMEZO, and it declares no required fields.
	/// </summary>
	[Serializable]
	public class CDA_SERVICE_WITHIN_DOC_RENMEZO : AKUZDataObject
	{
		public new const string aCdaServiceWithinDocRenmezoID = "CdaServiceWithinDocRenmezoID";
		public new const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public new const string pCdaReferenceDocRenmezo = "CdaReferenceDocRenmezo";
		public new const string ObjectDescription = "Услуга в рамках документа";
		public new const string _Entity = "AKUZ.CDA_SERVICE_WITHIN_DOC_RENMEZO";
		public CDA_SERVICE_WITHIN_DOC_RENMEZO() : base(_Entity)
		{
		}
		 
		protected CDA_SERVICE_WITHIN_DOC_RENMEZO(string DataName) : base(DataName)
		{
		}
			
		protected CDA_SERVICE_WITHIN_DOC_RENMEZO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected CDA_SERVICE_WITHIN_DOC_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Builds an instance bound to a description, an apartment and a primary key; the
		/// parameterless overload below instead reuses this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SERVICE_WITHIN_DOC_RENMEZO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SERVICE_WITHIN_DOC_RENMEZO(DataName);
		}
		
		/// <summary>
		/// The identifier is returned as the field object, so callers read or set it through the
		/// field's own Value rather than through this property.
		/// </summary>
		public GuidField CdaServiceWithinDocRenmezoID
		{
			get { return (GuidField)Fields[aCdaServiceWithinDocRenmezoID]; }
		}
		
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		
		public CDA_REFERENCE_DOC_RENMEZO CdaReferenceDocRenmezo
		{
			// The setter writes straight into the field's Value with no check, and the getter's
			// cast accepts only a CDA_REFERENCE_DOC_RENMEZO or null back.
			get { return (CDA_REFERENCE_DOC_RENMEZO)Fields[pCdaReferenceDocRenmezo].Value; }
			set { Fields[pCdaReferenceDocRenmezo].Value = value; }
		}
		
		new public static CDA_SERVICE_WITHIN_DOC_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SERVICE_WITHIN_DOC_RENMEZO)BaseObject.GetInstance(CDA_SERVICE_WITHIN_DOC_RENMEZO._Entity, isNew);
			else
				return (CDA_SERVICE_WITHIN_DOC_RENMEZO)apartment.GetInstance(CDA_SERVICE_WITHIN_DOC_RENMEZO._Entity, isNew);
		}

		/// <summary>
		/// primaryKey is passed on untyped together with this class's entity name, and the result
		/// is cast to this class, so a lookup that returns another type throws
		/// InvalidCastException.
		/// </summary>
		new public static CDA_SERVICE_WITHIN_DOC_RENMEZO GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SERVICE_WITHIN_DOC_RENMEZO)BaseObject.GetInstance(CDA_SERVICE_WITHIN_DOC_RENMEZO._Entity, primaryKey);
			else
				return (CDA_SERVICE_WITHIN_DOC_RENMEZO)apartment.GetInstance(CDA_SERVICE_WITHIN_DOC_RENMEZO._Entity, primaryKey);
		}
		

		public new static readonly StepString siaCdaServiceWithinDocRenmezoID = new StepString("CdaServiceWithinDocRenmezoID");
		public new static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
		public new static readonly StepString sipCdaReferenceDocRenmezo = new StepString("CdaReferenceDocRenmezo");
	}
}
