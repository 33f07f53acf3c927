using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VMP.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_DGN_CLARIFICATION : AKUZDataObject
    {
        public const string aDateOfOccurrenceONMK = "DateOfOccurrenceONMK";
        public const string aBriefDescriptionONMK = "BriefDescriptionONMK";
        public const string aPeriodONMK = "PeriodONMK";
        public const string aImmediateCausesONMK = "ImmediateCausesONMK";
        public const string aTreatmentPerformedONMK = "TreatmentPerformedONMK";
        public const string aDateTtimeOnsetOfSymptomsACS = "DateTtimeOnsetOfSymptomsACS";
        public const string aRiskOfDevelopingAnUnfavorableOutcomeACS = "RiskOfDevelopingAnUnfavorableOutcomeACS";
        public const string aCdaDgnClarificationID = "CdaDgnClarificationID";
        public const string pCdaDgn = "CdaDgn";
        public const string pEhrRus9gb2mmrp81 = "EhrRus9gb2mmrp81";
        public const string pEhrRusFs7oh43l40 = "EhrRusFs7oh43l40";
        public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
        public const string pEhrRusStr365 = "EhrRusStr365";
        public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";
        public const string pEhrRusR5BNFBVEJD = "EhrRusR5BNFBVEJD";
        public const string pEhrRusD56HPULKCA = "EhrRusD56HPULKCA";
        public const string pEhrRus21GJV34OLS = "EhrRus21GJV34OLS";
        public const string pEhrRusKll365 = "EhrRusKll365";
        public const string pEhrRusKca71iquo3 = "EhrRusKca71iquo3";
        public const string pEhrRusJgnghfvhjd = "EhrRusJgnghfvhjd";
        public const string pEhrRusQr6dsve9fu = "EhrRusQr6dsve9fu";
        public const string pEhrRusJeds208en8 = "EhrRusJeds208en8";
        public const string pEhrRusR6JR8PINUS = "EhrRusR6JR8PINUS";
        public const string cCdaDgnComplicationsTreatmentCommons = "CdaDgnComplicationsTreatmentCommons";
        public const string cCdaDgnLocalizationNecrosisZones = "CdaDgnLocalizationNecrosisZones";
        public const string cCdaDgnInjuredCoronaryArteryAcss = "CdaDgnInjuredCoronaryArteryAcss";
        public const string cCdaDgnPerformedSurgicalTreatmentAcss = "CdaDgnPerformedSurgicalTreatmentAcss";
        public const string cCdaDgnClarificationComplicationsTreatments = "CdaDgnClarificationComplicationsTreatments";
        public const string cCdaDgnAffectedPoolsAndArteriess = "CdaDgnAffectedPoolsAndArteriess";

        public const string ObjectDescription = "Уточнение диагноза при остром нарушении мозгового кровообращения (ОНМК)";
        public const string _Entity = "AKUZ.CDA_DGN_CLARIFICATION";

        public CDA_DGN_CLARIFICATION() : base("AKUZ.CDA_DGN_CLARIFICATION") {}
        protected CDA_DGN_CLARIFICATION(string DataName) : base(DataName) { }
        protected CDA_DGN_CLARIFICATION(IObjectDescription od, Apartment apartment, Object pkValue) : base(od,apartment,pkValue) {}
        protected CDA_DGN_CLARIFICATION(SerializationInfo info, StreamingContext context) : base(info,context){}


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new CDA_DGN_CLARIFICATION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_DGN_CLARIFICATION(this.DataName);
        }

        public DateTimeField DateOfOccurrenceONMK { get { return (DateTimeField)this.Fields[aDateOfOccurrenceONMK]; } }
        public StringField BriefDescriptionONMK { get { return (StringField)this.Fields[aBriefDescriptionONMK]; } }
        public StringField PeriodONMK { get { return (StringField)this.Fields[aPeriodONMK]; } }
        public StringField ImmediateCausesONMK { get { return (StringField)this.Fields[aImmediateCausesONMK]; } }
        public StringField TreatmentPerformedONMK { get { return (StringField)this.Fields[aTreatmentPerformedONMK]; } }
        public DateTimeField DateTtimeOnsetOfSymptomsACS { get { return (DateTimeField)this.Fields[aDateTtimeOnsetOfSymptomsACS]; } }
        public StringField RiskOfDevelopingAnUnfavorableOutcomeACS { get { return (StringField)this.Fields[aRiskOfDevelopingAnUnfavorableOutcomeACS]; } }
        public GuidField CdaDgnClarificationID { get { return (GuidField)this.Fields[aCdaDgnClarificationID]; } }
        public new CDA_DGN CdaDgn { get { return(CDA_DGN)this.Fields[pCdaDgn].Value; } set { this.Fields[pCdaDgn].Value = value; } }
        public new EHR.Entities.EHR_RUS_9GB2MMRP81 EhrRus9gb2mmrp81 { get { return(EHR.Entities.EHR_RUS_9GB2MMRP81)this.Fields[pEhrRus9gb2mmrp81].Value; } set { this.Fields[pEhrRus9gb2mmrp81].Value = value; } }
        public new EHR.Entities.EHR_RUS_FS7OH43L40 EhrRusFs7oh43l40 { get { return(EHR.Entities.EHR_RUS_FS7OH43L40)this.Fields[pEhrRusFs7oh43l40].Value; } set { this.Fields[pEhrRusFs7oh43l40].Value = value; } }
        public new EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1 { get { return(EHR.Entities.EHR_RUS_DGU0H3GBK1)this.Fields[pEhrRusDgu0h3gbk1].Value; } set { this.Fields[pEhrRusDgu0h3gbk1].Value = value; } }
        public new EHR.Entities.EHR_RUS_STR365 EhrRusStr365 { get { return(EHR.Entities.EHR_RUS_STR365)this.Fields[pEhrRusStr365].Value; } set { this.Fields[pEhrRusStr365].Value = value; } }
        public new EHR.Entities.EHR_RUS_BL1Q5AR6FU EhrRusBl1q5ar6fu { get { return(EHR.Entities.EHR_RUS_BL1Q5AR6FU)this.Fields[pEhrRusBl1q5ar6fu].Value; } set { this.Fields[pEhrRusBl1q5ar6fu].Value = value; } }
        public new EHR.Entities.EHR_RUS_R5BNFBVEJD EhrRusR5BNFBVEJD { get { return(EHR.Entities.EHR_RUS_R5BNFBVEJD)this.Fields[pEhrRusR5BNFBVEJD].Value; } set { this.Fields[pEhrRusR5BNFBVEJD].Value = value; } }
        public new EHR.Entities.EHR_RUS_D56HPULKCA EhrRusD56HPULKCA { get { return(EHR.Entities.EHR_RUS_D56HPULKCA)this.Fields[pEhrRusD56HPULKCA].Value; } set { this.Fields[pEhrRusD56HPULKCA].Value = value; } }
        public new EHR.Entities.EHR_RUS_21GJV34OLS EhrRus21GJV34OLS { get { return(EHR.Entities.EHR_RUS_21GJV34OLS)this.Fields[pEhrRus21GJV34OLS].Value; } set { this.Fields[pEhrRus21GJV34OLS].Value = value; } }
        public new EHR.Entities.EHR_RUS_KLL365 EhrRusKll365 { get { return(EHR.Entities.EHR_RUS_KLL365)this.Fields[pEhrRusKll365].Value; } set { this.Fields[pEhrRusKll365].Value = value; } }
        public new EHR.Entities.EHR_RUS_KCA71IQUO3 EhrRusKca71iquo3 { get { return(EHR.Entities.EHR_RUS_KCA71IQUO3)this.Fields[pEhrRusKca71iquo3].Value; } set { this.Fields[pEhrRusKca71iquo3].Value = value; } }
        public new EHR.Entities.EHR_RUS_JGNGHFVHJD EhrRusJgnghfvhjd { get { return(EHR.Entities.EHR_RUS_JGNGHFVHJD)this.Fields[pEhrRusJgnghfvhjd].Value; } set { this.Fields[pEhrRusJgnghfvhjd].Value = value; } }
        public new EHR.Entities.EHR_RUS_QR6DSVE9FU EhrRusQr6dsve9fu { get { return(EHR.Entities.EHR_RUS_QR6DSVE9FU)this.Fields[pEhrRusQr6dsve9fu].Value; } set { this.Fields[pEhrRusQr6dsve9fu].Value = value; } }
        public new EHR.Entities.EHR_RUS_JEDS208EN8 EhrRusJeds208en8 { get { return(EHR.Entities.EHR_RUS_JEDS208EN8)this.Fields[pEhrRusJeds208en8].Value; } set { this.Fields[pEhrRusJeds208en8].Value = value; } }
        public new EHR.Entities.EHR_RUS_R6JR8PINUS EhrRusR6JR8PINUS { get { return(EHR.Entities.EHR_RUS_R6JR8PINUS)this.Fields[pEhrRusR6JR8PINUS].Value; } set { this.Fields[pEhrRusR6JR8PINUS].Value = value; } }

        public ChildList CdaDgnComplicationsTreatmentCommons { get { return (ChildList)this.Fields[cCdaDgnComplicationsTreatmentCommons]; } }
        public ChildList CdaDgnLocalizationNecrosisZones { get { return (ChildList)this.Fields[cCdaDgnLocalizationNecrosisZones]; } }
        public ChildList CdaDgnInjuredCoronaryArteryAcss { get { return (ChildList)this.Fields[cCdaDgnInjuredCoronaryArteryAcss]; } }
        public ChildList CdaDgnPerformedSurgicalTreatmentAcss { get { return (ChildList)this.Fields[cCdaDgnPerformedSurgicalTreatmentAcss]; } }
        public ChildList CdaDgnClarificationComplicationsTreatments { get { return (ChildList)this.Fields[cCdaDgnClarificationComplicationsTreatments]; } }
        public ChildList CdaDgnAffectedPoolsAndArteriess { get { return (ChildList)this.Fields[cCdaDgnAffectedPoolsAndArteriess]; } }

        //StepString section
        public static readonly StepString siaDateOfOccurrenceONMK = new StepString("DateOfOccurrenceONMK");
        public static readonly StepString siaBriefDescriptionONMK = new StepString("BriefDescriptionONMK");
        public static readonly StepString siaPeriodONMK = new StepString("PeriodONMK");
        public static readonly StepString siaImmediateCausesONMK = new StepString("ImmediateCausesONMK");
        public static readonly StepString siaTreatmentPerformedONMK = new StepString("TreatmentPerformedONMK");
        public static readonly StepString siaDateTtimeOnsetOfSymptomsACS = new StepString("DateTtimeOnsetOfSymptomsACS");
        public static readonly StepString siaRiskOfDevelopingAnUnfavorableOutcomeACS = new StepString("RiskOfDevelopingAnUnfavorableOutcomeACS");
        public static readonly StepString siaCdaDgnClarificationID = new StepString("CdaDgnClarificationID");
        public static readonly StepString sipCdaDgn = new StepString("CdaDgn");
        public static readonly StepString sipEhrRus9gb2mmrp81 = new StepString("EhrRus9gb2mmrp81");
        public static readonly StepString sipEhrRusFs7oh43l40 = new StepString("EhrRusFs7oh43l40");
        public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString("EhrRusDgu0h3gbk1");
        public static readonly StepString sipEhrRusStr365 = new StepString("EhrRusStr365");
        public static readonly StepString sipEhrRusBl1q5ar6fu = new StepString("EhrRusBl1q5ar6fu");
        public static readonly StepString sipEhrRusR5BNFBVEJD = new StepString("EhrRusR5BNFBVEJD");
        public static readonly StepString sipEhrRusD56HPULKCA = new StepString("EhrRusD56HPULKCA");
        public static readonly StepString sipEhrRus21GJV34OLS = new StepString("EhrRus21GJV34OLS");
        public static readonly StepString sipEhrRusKll365 = new StepString("EhrRusKll365");
        public static readonly StepString sipEhrRusKca71iquo3 = new StepString("EhrRusKca71iquo3");
        public static readonly StepString sipEhrRusJgnghfvhjd = new StepString("EhrRusJgnghfvhjd");
        public static readonly StepString sipEhrRusQr6dsve9fu = new StepString("EhrRusQr6dsve9fu");
        public static readonly StepString sipEhrRusJeds208en8 = new StepString("EhrRusJeds208en8");
        public static readonly StepString sipEhrRusR6JR8PINUS = new StepString("EhrRusR6JR8PINUS");
        public static readonly StepString sicCdaDgnComplicationsTreatmentCommons = new StepString("CdaDgnComplicationsTreatmentCommons");
        public static readonly StepString sicCdaDgnLocalizationNecrosisZones = new StepString("CdaDgnLocalizationNecrosisZones");
        public static readonly StepString sicCdaDgnInjuredCoronaryArteryAcss = new StepString("CdaDgnInjuredCoronaryArteryAcss");
        public static readonly StepString sicCdaDgnPerformedSurgicalTreatmentAcss = new StepString("CdaDgnPerformedSurgicalTreatmentAcss");
        public static readonly StepString sicCdaDgnClarificationComplicationsTreatments = new StepString("CdaDgnClarificationComplicationsTreatments");
        public static readonly StepString sicCdaDgnAffectedPoolsAndArteriess = new StepString("CdaDgnAffectedPoolsAndArteriess");

        /// <summary>
        /// Gets an instance of CDA_DGN_CLARIFICATION.
        /// </summary>
        /// <param name="isNew">Indicates whether the instance is new.</param>
        /// <returns>An instance of CDA_DGN_CLARIFICATION</returns>
        public static CDA_DGN_CLARIFICATION GetInstance(
            Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
               return (CDA_DGN_CLARIFICATION)GetInstance(_Entity, isNew);
            return (CDA_DGN_CLARIFICATION)apartment.GetInstance(_Entity, isNew);
        }
        
        public static CDA_DGN_CLARIFICATION GetInstance(
            object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DGN_CLARIFICATION)GetInstance(_Entity, primaryKey);
            return (CDA_DGN_CLARIFICATION)apartment.GetInstance(_Entity, primaryKey);
        }
    }//CDA_DGN_CLARIFICATION
}
