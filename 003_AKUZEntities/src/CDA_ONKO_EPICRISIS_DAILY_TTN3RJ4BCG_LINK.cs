/*
 * Represents a link record pairing one EHR_RUS_TTN3RJ4BCG entity with one
 * CDA_ONKO_SECTION_EPICRISIS_DAILY record. Its description calls it the link of a daily
 * examination and a study. It has the same shape as the QBREEMVDRU link class beside it; only the
 * field names, the linked EHR type and the entity name differ. Values sit in the inherited Fields
 * collection and are reached through typed properties. Instances come from the static GetInstance
 * overloads, globally or through an Apartment, while KernelGetObject supplies this concrete type
 * to the base class.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

using EHR.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable through the base class; the protected SerializationInfo constructor exists only
	/// to forward to it.
	/// </summary>
	[Serializable]
	public class CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK : AKUZDataObject
	{
		
		#region Имена полей в БД
		/// <summary>
		/// These strings must match the stored field names, since every property indexes Fields
		/// with them directly.
		/// </summary>
		public const string aCdaOnkoEpicrisisDailyTtn3rj4bcgLinkID = "CdaOnkoEpicrisisDailyTtn3rj4bcgLinkID";
		public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
		public const string pCdaOnkoSectionEpicrisisDaily = "CdaOnkoSectionEpicrisisDaily";
		#endregion
		
		public const string ObjectDescription = "Связка ежедневного осмотра и исследования";
		/// <summary>
		/// Entity name for creation and lookup; it must differ from the sibling link classes so
		/// each maps to its own records.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK";
        #region Constructors
		
		public CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK() : base(_Entity) { }
		protected CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK(string DataName) : base(DataName) { }
		protected CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		            protected CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion
		/// <summary>
		/// Static wrappers of the names above, created once when the type is first used.
		/// </summary>
		public static readonly StepString siaCdaOnkoEpicrisisDailyTtn3rj4bcgLinkID = new StepString(aCdaOnkoEpicrisisDailyTtn3rj4bcgLinkID);
		public static readonly StepString sipEhrRusTtn3rj4bcg = new StepString(pEhrRusTtn3rj4bcg);
		public static readonly StepString sipCdaOnkoSectionEpicrisisDaily = new StepString(pCdaOnkoSectionEpicrisisDaily);

		#region override KernelGetObject
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds an instance bound to an apartment and primary key for the base class.
			return new CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK(this.DataName);
		}
		#endregion
		#region Get Properties
		/// <summary>
		/// Read-only access to the identifier field object; the cast throws if the stored field is
		/// not a GuidField.
		/// </summary>
		public GuidField CdaOnkoEpicrisisDailyTtn3rj4bcgLinkID
		{
			get { return  (GuidField)Fields[aCdaOnkoEpicrisisDailyTtn3rj4bcgLinkID]; }
		}
		/// <summary>
		/// The getter casts Value, so an unset link reads as null and a mismatched type throws
		/// InvalidCastException.
		/// </summary>
		public EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
        {
			get { return  (EHR_RUS_TTN3RJ4BCG)Fields[pEhrRusTtn3rj4bcg].Value; }
			set { Fields[pEhrRusTtn3rj4bcg].Value = value; }
		}
		public CDA_ONKO_SECTION_EPICRISIS_DAILY CdaOnkoSectionEpicrisisDaily
        {
			get { return  (CDA_ONKO_SECTION_EPICRISIS_DAILY)Fields[pCdaOnkoSectionEpicrisisDaily].Value; }
			set { Fields[pCdaOnkoSectionEpicrisisDaily].Value = value; }
		}
		
		#endregion
		#region Статические методы

		/// <summary>
		/// A null apartment sends creation to the inherited static GetInstance; otherwise the
		/// apartment handles it. isNew defaults to true.
		/// </summary>
		public static CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK)GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A key boxed as object selects this overload, while a bool literal selects the one above.
		/// </summary>
		public static CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK)GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK)apartment.GetInstance(_Entity, primaryKey);
		}




		#endregion

		
	}
}
