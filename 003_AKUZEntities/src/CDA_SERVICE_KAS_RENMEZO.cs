/*
 * Defines a persistent medical-service entity with a GUID identifier, a service timestamp and one
 * link to an EHR record object. All three are read through the inherited Fields collection by
 * string keys. Constants name the keys, typed properties cast the stored fields, and the
 * StepString statics repeat the same names as path steps. The static GetInstance overloads resolve
 * objects by entity name, either through BaseObject or inside a given Apartment, and the
 * KernelGetObject overrides make framework-created objects come back as this class.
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
	[Serializable]
	public class CDA_SERVICE_KAS_RENMEZO : AKUZDataObject
	{
		public new const string aCdaServiceNorviNexID = "CdaServiceNorviNexID";
		public new const string aServiceDateTime = "ServiceDateTime";
		public new const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public new const string ObjectDescription = "Медицинская услуга";
		public new const string _Entity = "AKUZ.CDA_SERVICE_KAS_RENMEZO";
		public CDA_SERVICE_KAS_RENMEZO() : base(_Entity)
		{
		}
		 
		protected CDA_SERVICE_KAS_RENMEZO(string DataName) : base(DataName)
		{
		}
			
		protected CDA_SERVICE_KAS_RENMEZO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected CDA_SERVICE_KAS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Returning this class rather than a base type means objects produced through this hook
		/// carry the typed properties below.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SERVICE_KAS_RENMEZO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SERVICE_KAS_RENMEZO(DataName);
		}
		
		public GuidField CdaServiceNorviNexID
		{
			get { return (GuidField)Fields[aCdaServiceNorviNexID]; }
		}

		public DateTimeField ServiceDateTime
		{
			get { return (DateTimeField)Fields[aServiceDateTime]; }
		}
		
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			// The linked object is stored directly in the field's Value; a null Value passes
			// through the cast as null, while a stored object of another type throws.
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		
		new public static CDA_SERVICE_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static BaseObject.GetInstance resolves the entity name;
			// otherwise the given apartment does. isNew defaults to true, so a bare GetInstance()
			// asks for a new object.
			if (apartment == null)
				return (CDA_SERVICE_KAS_RENMEZO)BaseObject.GetInstance(CDA_SERVICE_KAS_RENMEZO._Entity, isNew);
			else
				return (CDA_SERVICE_KAS_RENMEZO)apartment.GetInstance(CDA_SERVICE_KAS_RENMEZO._Entity, isNew);
		}

		new public static CDA_SERVICE_KAS_RENMEZO GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SERVICE_KAS_RENMEZO)BaseObject.GetInstance(CDA_SERVICE_KAS_RENMEZO._Entity, primaryKey);
			else
				return (CDA_SERVICE_KAS_RENMEZO)apartment.GetInstance(CDA_SERVICE_KAS_RENMEZO._Entity, primaryKey);
		}
		

		/// <summary>
		/// The step names repeat the key strings of the constants above, so renaming an attribute
		/// means changing both.
		/// </summary>
		public new static readonly StepString siaCdaServiceNorviNexID = new StepString("CdaServiceNorviNexID");
		public new static readonly StepString siaServiceDateTime = new StepString("ServiceDateTime");
		public new static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
	}
}
