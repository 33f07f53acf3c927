/*
 * Gives the entity named by _Entity a typed class whose values live in the base object's Fields
 * collection, each looked up by one of the string constants below. Beyond those fields the class
 * keeps no state of its own. It exposes a GUID key field and two reference properties,
 * CdaOnkoReferenceDoc and EhrRus5p7qt9v2nb. Static GetInstance overloads either create an instance
 * or load one by primary key, going through an Apartment when one is passed and through BaseObject
 * otherwise.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связка услуги и связанного документа
	/// </summary>
	[Serializable]
	public class CDA_ONKO_REFERENCE_DOC_SERVICE_LINK : AKUZDataObject
	{
		/// <summary>
		/// The property getters index Fields with these exact strings, so changing one here changes
		/// which field the matching property reads and writes.
		/// </summary>
		public const string aCdaOnkoReferenceDocServiceLinkID = "CdaOnkoReferenceDocServiceLinkID";
		public const string pCdaOnkoReferenceDoc = "CdaOnkoReferenceDoc";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

		public const string ObjectDescription = "Связка услуги и связанного документа";
		/// <summary>
		/// This name goes to the public constructor and to both GetInstance overloads, and it is
		/// what ties this class to its entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_REFERENCE_DOC_SERVICE_LINK";

		public CDA_ONKO_REFERENCE_DOC_SERVICE_LINK() : base(_Entity) { }
		protected CDA_ONKO_REFERENCE_DOC_SERVICE_LINK(string DataName) : base(DataName) { }
		protected CDA_ONKO_REFERENCE_DOC_SERVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONKO_REFERENCE_DOC_SERVICE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returns a new object of this concrete class bound to the given description, apartment
		/// and key, so callers of this override get this type rather than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_REFERENCE_DOC_SERVICE_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// The parameterless variant builds a new object that shares this object's DataName.
			return new CDA_ONKO_REFERENCE_DOC_SERVICE_LINK(this.DataName);
		}


		/// <summary>
		/// Returns the field object itself, not a Guid value; the cast throws InvalidCastException
		/// if the field under this name is not a GuidField.
		/// </summary>
		public GuidField CdaOnkoReferenceDocServiceLinkID { get { return (GuidField)this.Fields[aCdaOnkoReferenceDocServiceLinkID]; } }
		/// <summary>
		/// A static path step built from the same name constant, through StepString's conversion
		/// from string.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaOnkoReferenceDocServiceLinkID = aCdaOnkoReferenceDocServiceLinkID;

		//[Чужой ключ][Ссылка][][]
		//[Документ по услуге]
		public CDA_ONKO_REFERENCE_DOC CdaOnkoReferenceDoc
		{
			// Casts the field's Value: a null Value gives null, and a value of another type throws
			// InvalidCastException.
			get { return (CDA_ONKO_REFERENCE_DOC)this.Fields[pCdaOnkoReferenceDoc].Value; }
			set { this.Fields[pCdaOnkoReferenceDoc].Value = value; }
		}
		public static readonly PriteTra.Expression.StepString sipCdaOnkoReferenceDoc = pCdaOnkoReferenceDoc;

		//[Чужой ключ][Ссылка][][]
		//[Медицинская услуга]
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value; }
			set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		public static readonly PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = pEhrRus5p7qt9v2nb;


		#region GetInstance
		/// <summary>
		/// With isNew defaulting to true, a call with no arguments asks for a new instance; the
		/// result is cast to this class.
		/// </summary>
		public static CDA_ONKO_REFERENCE_DOC_SERVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A non-null apartment does the creation itself; otherwise the static BaseObject path
			// is used.
			if (apartment == null)
				return (CDA_ONKO_REFERENCE_DOC_SERVICE_LINK)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_REFERENCE_DOC_SERVICE_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Uses the same routing, but loads by primary key; a bool argument still binds to the
		/// overload above, because bool matches that overload exactly and needs no boxing.
		/// </summary>
		public static CDA_ONKO_REFERENCE_DOC_SERVICE_LINK GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_REFERENCE_DOC_SERVICE_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_REFERENCE_DOC_SERVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
