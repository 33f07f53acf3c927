/*
 * Maps the entity named by _Entity onto a typed class whose values sit in the base Fields
 * collection, keyed by the string constants below. It exposes a GUID key field and two references,
 * one to a CDA_ONKO_PROC_RESCONS and one to an EHR_RUS_MKB308 from the EHR.Entities namespace.
 * Instances come from the static GetInstance overloads, which go through a given Apartment or fall
 * back to BaseObject.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Выявленные патологии на консультации врача специалиста
	/// </summary>
	[Serializable]
	public class CDA_ONKO_RESCONS_MKB_LINK : AKUZDataObject
	{
		/// <summary>
		/// Getters and setters below index Fields with these strings, so each one must stay equal
		/// to the field name it stands for.
		/// </summary>
		public const string aCdaOnkoResconsMkbLinkID = "CdaOnkoResconsMkbLinkID";
		public const string pCdaOnkoProcRescons = "CdaOnkoProcRescons";
		public const string pEhrRusMkb308 = "EhrRusMkb308";

		public const string ObjectDescription = "Выявленные патологии на консультации врача специалиста";
		/// <summary>
		/// Passed to the base constructor and to both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_RESCONS_MKB_LINK";

		public CDA_ONKO_RESCONS_MKB_LINK() : base(_Entity) { }
		protected CDA_ONKO_RESCONS_MKB_LINK(string DataName) : base(DataName) { }
		protected CDA_ONKO_RESCONS_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONKO_RESCONS_MKB_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Factory override that yields this concrete class for a given description, apartment and
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_RESCONS_MKB_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_RESCONS_MKB_LINK(this.DataName);
		}


		/// <summary>
		/// Exposes the GuidField object rather than its value; a field of another type under this
		/// name makes the cast throw InvalidCastException.
		/// </summary>
		public GuidField CdaOnkoResconsMkbLinkID { get { return (GuidField)this.Fields[aCdaOnkoResconsMkbLinkID]; } }
		public static readonly PriteTra.Expression.StepString siaCdaOnkoResconsMkbLinkID = aCdaOnkoResconsMkbLinkID;

		//[Чужой ключ][Ссылка][][]
		//[Консультация врача специалиста]
		public CDA_ONKO_PROC_RESCONS CdaOnkoProcRescons
		{
			// A null Value casts to null; a value of any other class throws InvalidCastException.
			get { return (CDA_ONKO_PROC_RESCONS)this.Fields[pCdaOnkoProcRescons].Value; }
			set { this.Fields[pCdaOnkoProcRescons].Value = value; }
		}
		public static readonly PriteTra.Expression.StepString sipCdaOnkoProcRescons = pCdaOnkoProcRescons;

		//[Чужой ключ][Ссылка][][]
		public EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308
		{
			// Uses the same cast-and-store pattern as CdaOnkoProcRescons, with the target type
			// taken from the EHR.Entities namespace.
			get { return (EHR.Entities.EHR_RUS_MKB308)this.Fields[pEhrRusMkb308].Value; }
			set { this.Fields[pEhrRusMkb308].Value = value; }
		}
		public static readonly PriteTra.Expression.StepString sipEhrRusMkb308 = pEhrRusMkb308;


		#region GetInstance
		/// <summary>
		/// Calling it with no arguments requests a new instance through BaseObject, because isNew
		/// defaults to true.
		/// </summary>
		public static CDA_ONKO_RESCONS_MKB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_RESCONS_MKB_LINK)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_RESCONS_MKB_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key; passing a bool selects the other overload instead, because that is
		/// an exact match.
		/// </summary>
		public static CDA_ONKO_RESCONS_MKB_LINK GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_RESCONS_MKB_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_RESCONS_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
