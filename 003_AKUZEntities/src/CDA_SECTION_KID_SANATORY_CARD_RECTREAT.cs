/*
 * Stores the recommendation text of a CDA_KID_SANATORY_CARD as one string field, beside its GUID
 * identifier and a reference back to the card. Values live in the inherited Fields collection
 * keyed by the string constants, and the properties only cast what that collection holds. New or
 * loaded objects come from the GetInstance factories, which use the given apartment or, when it is
 * null, BaseObject.
 */
using System;
using PriteTra;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities{
	[Serializable]
	public partial class CDA_SECTION_KID_SANATORY_CARD_RECTREAT : AKUZDataObject
	{
		public const string aRecommendation = @"Recommendation";
		public const string aCdaSectionKidSanatoryCardRectreatID = @"CdaSectionKidSanatoryCardRectreatID";
		public const string pCdaKidSanatoryCard = @"CdaKidSanatoryCard";
		public const string ObjectDescription = @"Рекомендованное лечение";
		public const string _Entity = @"AKUZ.CDA_SECTION_KID_SANATORY_CARD_RECTREAT";
		public CDA_SECTION_KID_SANATORY_CARD_RECTREAT() : base("AKUZ.CDA_SECTION_KID_SANATORY_CARD_RECTREAT") {}
		protected CDA_SECTION_KID_SANATORY_CARD_RECTREAT(string DataName) : base(DataName) {}
		protected CDA_SECTION_KID_SANATORY_CARD_RECTREAT(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		protected CDA_SECTION_KID_SANATORY_CARD_RECTREAT(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Both KernelGetObject overrides return a new instance of this class through the matching
		/// protected constructor, so objects built by these hooks carry this type, not the base
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ return new CDA_SECTION_KID_SANATORY_CARD_RECTREAT(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject()
		{ return new CDA_SECTION_KID_SANATORY_CARD_RECTREAT(DataName); }
		/// <summary>
		/// Returns the StringField itself; the text is read and written through its Value.
		/// </summary>
		public StringField Recommendation { get { return (StringField)this.Fields[aRecommendation]; }}
		public GuidField CdaSectionKidSanatoryCardRectreatID { get { return (GuidField)this.Fields[aCdaSectionKidSanatoryCardRectreatID]; }}
		public CDA_KID_SANATORY_CARD CdaKidSanatoryCard { get { return (CDA_KID_SANATORY_CARD)this.Fields[pCdaKidSanatoryCard].Value; } set { this.Fields[pCdaKidSanatoryCard].Value = value; } }
		public static CDA_SECTION_KID_SANATORY_CARD_RECTREAT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment==null)
			{ return (CDA_SECTION_KID_SANATORY_CARD_RECTREAT)BaseObject.GetInstance(_Entity, isNew); }
			else
			{ return (CDA_SECTION_KID_SANATORY_CARD_RECTREAT)apartment.GetInstance(_Entity, isNew); }
		}
		/// <summary>
		/// This is the key-lookup counterpart of the isNew factory, and a bool argument binds to
		/// the other overload.
		/// </summary>
		public static CDA_SECTION_KID_SANATORY_CARD_RECTREAT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment==null)
			{ return (CDA_SECTION_KID_SANATORY_CARD_RECTREAT)BaseObject.GetInstance(_Entity, primaryKey); }
			else
			{ return (CDA_SECTION_KID_SANATORY_CARD_RECTREAT)apartment.GetInstance(_Entity, primaryKey); }
		}
		/// <summary>
		/// Path steps named after the field constants; the sip step names the card reference.
		/// </summary>
		public readonly static StepString lanlenorRecommendation = new StepString("Recommendation");
		public readonly static StepString lanlenorCdaSectionKidSanatoryCardRectreatID = new StepString("CdaSectionKidSanatoryCardRectreatID");
		public readonly static StepString sipCdaKidSanatoryCard = new StepString("CdaKidSanatoryCard");
	}
}
