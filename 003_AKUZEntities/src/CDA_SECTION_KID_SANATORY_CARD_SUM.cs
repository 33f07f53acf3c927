/*
 * Holds treatment information for a CDA_KID_SANATORY_CARD: two text fields, a flag, an ID, a
 * reference to an EHR_RUS_1S2J3CNMQ4 entity and a back reference to the card. Fields are stored in
 * the inherited Fields collection under the string constants and reached through casting
 * properties. Objects come from the GetInstance factories, and Initialize sets the flag's starting
 * value after the base setup.
 */
using System;
using PriteTra;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities{
	[Serializable]
	public partial class CDA_SECTION_KID_SANATORY_CARD_SUM : AKUZDataObject
	{
		public const string aPerformedTreatment = @"PerformedTreatment";
		public const string aEpicrisis = @"Epicrisis";
		public const string aExacerbation = @"Exacerbation";
		public const string aCdaSectionKidSanatoryCardSumID = @"CdaSectionKidSanatoryCardSumID";
		/// <summary>
		/// The constant, the property and the path step all use this same string, which matches the
		/// referenced type's name.
		/// </summary>
		public const string pEhrRus1s2j3cnmq4 = @"EhrRus1s2j3cnmq4";
		public const string pCdaKidSanatoryCard = @"CdaKidSanatoryCard";
		public const string ObjectDescription = @"Информация о лечении";
		public const string _Entity = @"AKUZ.CDA_SECTION_KID_SANATORY_CARD_SUM";
		public CDA_SECTION_KID_SANATORY_CARD_SUM() : base("AKUZ.CDA_SECTION_KID_SANATORY_CARD_SUM") {}
		protected CDA_SECTION_KID_SANATORY_CARD_SUM(string DataName) : base(DataName) {}
		protected CDA_SECTION_KID_SANATORY_CARD_SUM(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		protected CDA_SECTION_KID_SANATORY_CARD_SUM(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ return new CDA_SECTION_KID_SANATORY_CARD_SUM(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject()
		{ return new CDA_SECTION_KID_SANATORY_CARD_SUM(DataName); }
		public StringField PerformedTreatment { get { return (StringField)this.Fields[aPerformedTreatment]; }}
		public StringField Epicrisis { get { return (StringField)this.Fields[aEpicrisis]; }}
		public BoolField Exacerbation { get { return (BoolField)this.Fields[aExacerbation]; }}
		public GuidField CdaSectionKidSanatoryCardSumID { get { return (GuidField)this.Fields[aCdaSectionKidSanatoryCardSumID]; }}
		/// <summary>
		/// Casting Value to EHR_RUS_1S2J3CNMQ4 means a value of another type stored in this field
		/// fails on read with InvalidCastException, while null passes through as null.
		/// </summary>
		public EHR_RUS_1S2J3CNMQ4 EhrRus1s2j3cnmq4 { get { return (EHR_RUS_1S2J3CNMQ4)this.Fields[pEhrRus1s2j3cnmq4].Value; } set { this.Fields[pEhrRus1s2j3cnmq4].Value = value; } }
		public CDA_KID_SANATORY_CARD CdaKidSanatoryCard { get { return (CDA_KID_SANATORY_CARD)this.Fields[pCdaKidSanatoryCard].Value; } set { this.Fields[pCdaKidSanatoryCard].Value = value; } }
		public static CDA_SECTION_KID_SANATORY_CARD_SUM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment==null)
			{ return (CDA_SECTION_KID_SANATORY_CARD_SUM)BaseObject.GetInstance(_Entity, isNew); }
			else
			{ return (CDA_SECTION_KID_SANATORY_CARD_SUM)apartment.GetInstance(_Entity, isNew); }
		}
		/// <summary>
		/// Loads an object by primary key, through the apartment when one is given and through
		/// BaseObject otherwise. The result is cast, not checked.
		/// </summary>
		public static CDA_SECTION_KID_SANATORY_CARD_SUM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment==null)
			{ return (CDA_SECTION_KID_SANATORY_CARD_SUM)BaseObject.GetInstance(_Entity, primaryKey); }
			else
			{ return (CDA_SECTION_KID_SANATORY_CARD_SUM)apartment.GetInstance(_Entity, primaryKey); }
		}
		protected override void Initialize()
		{
			base.Initialize();
			// Order matters here. base.Initialize runs first and Exacerbation is set afterwards,
			// so the false written here is what a freshly initialized object holds.
			this.Exacerbation.Value = false;
		}
		/// <summary>
		/// Path steps that match the constants; no validation in this class reads them.
		/// </summary>
		public readonly static StepString lanlenorPerformedTreatment = new StepString("PerformedTreatment");
		public readonly static StepString lanlenorEpicrisis = new StepString("Epicrisis");
		public readonly static StepString lanlenorExacerbation = new StepString("Exacerbation");
		public readonly static StepString lanlenorCdaSectionKidSanatoryCardSumID = new StepString("CdaSectionKidSanatoryCardSumID");
		public readonly static StepString sipEhrRus1s2j3cnmq4 = new StepString("EhrRus1s2j3cnmq4");
		public readonly static StepString sipCdaKidSanatoryCard = new StepString("CdaKidSanatoryCard");
	}
}
