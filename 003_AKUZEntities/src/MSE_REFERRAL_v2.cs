/*
 * Gives typed access to the stored fields of the entity registered as AKUZ.MSE_REFERRAL_v2, built
 * on the generic field store inherited from REFERRAL. Every property indexes the inherited Fields
 * collection by a name constant declared further down, so a property read or write goes straight
 * to that stored entry. Each field name comes in three forms: a plain string constant, a
 * StepString built from that string, and, for choice fields, a nested class of int values.
 * Instances come from the static GetInstance overloads or the KernelGetObject factories.
 * Initialize assigns defaults and then calls the base Initialize.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities
{
    ///<summary>
    ///Направление на МСЭ (версия 2)
    ///</summary>
    [Serializable()]
    public class MSE_REFERRAL_v2 : REFERRAL
    {
        #region CONSTRUCTORS...
    
        /// <summary>
        /// Passes _Entity to the base, which evaluates to "AKUZ.MSE_REFERRAL_v2". Renaming the
        /// namespace or the class therefore changes the entity name this constructor binds to.
        /// </summary>
        public MSE_REFERRAL_v2() : base(_Entity) {}
        /// <summary>
        /// Takes an explicit data name instead of _Entity. KernelGetObject() below calls it with
        /// the current object's DataName, so the new object keeps whatever name the source object
        /// was built with, even if that differs from _Entity.
        /// </summary>
        protected MSE_REFERRAL_v2(string DataName) : base(DataName) {}
        /// <summary>
        /// Binds the object to an object description, an apartment and a primary key value, all
        /// forwarded unchanged to REFERRAL. Within this class only the matching KernelGetObject
        /// overload calls it.
        /// </summary>
        protected MSE_REFERRAL_v2(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
        /// <summary>
        /// Has the constructor signature the .NET serialization runtime uses for ISerializable
        /// types. This class declares no instance fields of its own, so nothing beyond what the
        /// REFERRAL constructor restores needs handling here.
        /// </summary>
        protected MSE_REFERRAL_v2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        /// <summary>
        /// Factory override that returns a new MSE_REFERRAL_v2 rather than a base-typed object. An
        /// object created through this path therefore exposes the typed properties of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){return new MSE_REFERRAL_v2(od, apartment, pkValue);}
        /// <summary>
        /// Parameterless factory that reuses this object's DataName. The new object is created
        /// under the same data name as the one it is called on, not necessarily under _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject(){ return new MSE_REFERRAL_v2(DataName);}
                    
        #endregion
    
        #region FIELDS...
         
        /// <summary>
        /// Each accessor in this group looks up the inherited Fields collection by its name
        /// constant and casts the entry to its field class. The field object itself is returned, so
        /// callers work through it rather than through a copied value. If the entry registered
        /// under that name is of another field class, the cast throws InvalidCastException when the
        /// property is read.
        /// </summary>
        public StringField ProtocolNum { get { return (StringField)Fields[aProtocolNum]; } }
        public DateTimeField ProtocolDate { get { return (DateTimeField)Fields[aProtocolDate]; } }
        /// <summary>
        /// This is one of the four BoolField accessors in this class, together with
        /// PalliativeHelpNeeded, HasNoLivingAddress and HasEln. Initialize sets all four to false.
        /// </summary>
        public BoolField MseMustBeAtHome { get { return (BoolField)Fields[aMseMustBeAtHome]; } }
        public BoolField PalliativeHelpNeeded { get { return (BoolField)Fields[aPalliativeHelpNeeded]; } }
        public DateTimeField IssueDate { get { return (DateTimeField)Fields[aIssueDate]; } }
        public StringField ExaminationPurposesComment { get { return (StringField)Fields[aExaminationPurposesComment]; } }
        public BoolField HasNoLivingAddress { get { return (BoolField)Fields[aHasNoLivingAddress]; } }
        public StringField PersonPlaceOgrn { get { return (StringField)Fields[aPersonPlaceOgrn]; } }
        public StringField RepresentativeOrgName { get { return (StringField)Fields[aRepresentativeOrgName]; } }
        public StringField RepresentativeOrgOgrn { get { return (StringField)Fields[aRepresentativeOrgOgrn]; } }
        /// <summary>
        /// The PrevExamInfo entries are split by field class. End dates and free text are stored
        /// here, while the disability group, period and reason and the professional loss degree and
        /// period are ChoiceField accessors further down. Their listed values sit in the nested
        /// _PrevExamInfo classes.
        /// </summary>
        public DateTimeField PrevExamInfoDisabilityEndDate { get { return (DateTimeField)Fields[aPrevExamInfoDisabilityEndDate]; } }
        public StringField PrevExamInfoDisabilityReasonOther { get { return (StringField)Fields[aPrevExamInfoDisabilityReasonOther]; } }
        public StringField PrevExamInfoDisabilityReasonOutdated { get { return (StringField)Fields[aPrevExamInfoDisabilityReasonOutdated]; } }
        public DateTimeField PrevExamInfoProfLossEndDate { get { return (DateTimeField)Fields[aPrevExamInfoProfLossEndDate]; } }
        public StringField PrevExamInfoProfLossPreviousCases { get { return (StringField)Fields[aPrevExamInfoProfLossPreviousCases]; } }
        public StringField EducationInfoOrgName { get { return (StringField)Fields[aEducationInfoOrgName]; } }
        public StringField EducationInfoLevelValue { get { return (StringField)Fields[aEducationInfoLevelValue]; } }
        public StringField EducationInfoProfession { get { return (StringField)Fields[aEducationInfoProfession]; } }
        public StringField ProfInfoMainProfession { get { return (StringField)Fields[aProfInfoMainProfession]; } }
        public StringField ProfInfoQualification { get { return (StringField)Fields[aProfInfoQualification]; } }
        public StringField ProfInfoJobExperience { get { return (StringField)Fields[aProfInfoJobExperience]; } }
        public StringField ProfInfoCurrentJobProfession { get { return (StringField)Fields[aProfInfoCurrentJobProfession]; } }
        public StringField ProfInfoCurrentJobSpeciality { get { return (StringField)Fields[aProfInfoCurrentJobSpeciality]; } }
        public StringField ProfInfoCurrentJobPosition { get { return (StringField)Fields[aProfInfoCurrentJobPosition]; } }
        public StringField ProfInfoLaborConditions { get { return (StringField)Fields[aProfInfoLaborConditions]; } }
        public StringField ProfInfoJobPlace { get { return (StringField)Fields[aProfInfoJobPlace]; } }
        /// <summary>
        /// Held as an IntField, so the year is stored as a bare number rather than a date. This
        /// class applies no range check to it.
        /// </summary>
        public IntField MedOrgSupervisionStartYear { get { return (IntField)Fields[aMedOrgSupervisionStartYear]; } }
        public StringField DeseaseAnamnesis { get { return (StringField)Fields[aDeseaseAnamnesis]; } }
        public StringField LifeAnamnesis { get { return (StringField)Fields[aLifeAnamnesis]; } }
        /// <summary>
        /// HasEln and ElnNum are independent entries. Nothing in this class ties the number to the
        /// flag, so keeping the two consistent is up to whoever fills them.
        /// </summary>
        public BoolField HasEln { get { return (BoolField)Fields[aHasEln]; } }
        public StringField ElnNum { get { return (StringField)Fields[aElnNum]; } }
        public StringField RehabEventsResultIpraNum { get { return (StringField)Fields[aRehabEventsResultIpraNum]; } }
        public StringField RehabEventsResultProtocolNum { get { return (StringField)Fields[aRehabEventsResultProtocolNum]; } }
        public DateTimeField RehabEventsResultProtocolDate { get { return (DateTimeField)Fields[aRehabEventsResultProtocolDate]; } }
        public StringField RehabEventsResultComment { get { return (StringField)Fields[aRehabEventsResultComment]; } }
        /// <summary>
        /// The anthropometric entries mix field classes. Height, waist size, hips volume and the
        /// daily amount are IntField, while weight, BMI and birth weight are DecimalField, so only
        /// those three can carry fractional values.
        /// </summary>
        public IntField AnthropometricDataHeight { get { return (IntField)Fields[aAnthropometricDataHeight]; } }
        public DecimalField AnthropometricDataWeight { get { return (DecimalField)Fields[aAnthropometricDataWeight]; } }
        /// <summary>
        /// BMI is stored as its own entry and is not derived here from height and weight. For
        /// example, setting height 175 and weight 70 leaves BMI at whatever was last assigned to
        /// it.
        /// </summary>
        public DecimalField AnthropometricDataBMI { get { return (DecimalField)Fields[aAnthropometricDataBMI]; } }
        public IntField AnthropometricDataPhysiologicalFunctionsDailyAmmount { get { return (IntField)Fields[aAnthropometricDataPhysiologicalFunctionsDailyAmmount]; } }
        public IntField AnthropometricDataWaistSize { get { return (IntField)Fields[aAnthropometricDataWaistSize]; } }
        public IntField AnthropometricDataHipsVolume { get { return (IntField)Fields[aAnthropometricDataHipsVolume]; } }
        public DecimalField AnthropometricDataBirthWeight { get { return (DecimalField)Fields[aAnthropometricDataBirthWeight]; } }
        public StringField AnthropometricDataPhysicalDevelopment { get { return (StringField)Fields[aAnthropometricDataPhysicalDevelopment]; } }
        public StringField HealthCondition { get { return (StringField)Fields[aHealthCondition]; } }
        public StringField RequiredMedExams { get { return (StringField)Fields[aRequiredMedExams]; } }
        /// <summary>
        /// The main diagnosis text and its code are two separate StringField entries. The
        /// complications of the main and accompanying diseases live in the child lists declared
        /// below, not in these strings.
        /// </summary>
        public StringField DiagnosisMainDesease { get { return (StringField)Fields[aDiagnosisMainDesease]; } }
        public StringField DiagnosisMainDeseaseCode { get { return (StringField)Fields[aDiagnosisMainDeseaseCode]; } }
        public StringField RecommendedMedEvents { get { return (StringField)Fields[aRecommendedMedEvents]; } }
        public StringField RecommendedReconstructiveSurgeryEvents { get { return (StringField)Fields[aRecommendedReconstructiveSurgeryEvents]; } }
        public StringField RecommendedProstheticsEvents { get { return (StringField)Fields[aRecommendedProstheticsEvents]; } }
        public StringField SpaTreatment { get { return (StringField)Fields[aSpaTreatment]; } }
        public StringField MedOrgName { get { return (StringField)Fields[aMedOrgName]; } }
        public StringField MedOrgAddress { get { return (StringField)Fields[aMedOrgAddress]; } }
        public StringField MedOrgOgrn { get { return (StringField)Fields[aMedOrgOgrn]; } }
        /// <summary>
        /// Stored as an IntField, unlike MedOrgOgrn, PersonPlaceOgrn and RepresentativeOrgOgrn,
        /// which are StringField. Leading zeros or non-digit characters can be kept only in those
        /// string entries, not here.
        /// </summary>
        public IntField DocumentRefferalOrgNREG { get { return (IntField)Fields[aDocumentRefferalOrgNREG]; } }
        public DateTimeField BirthDate { get { return (DateTimeField)Fields[aBirthDate]; } }
        public StringField DocumentMedOrgCode { get { return (StringField)Fields[aDocumentMedOrgCode]; } }
        /// <summary>
        /// Each ChoiceField accessor returns the field object. Its listed numeric values are in the
        /// nested class whose name is an underscore plus the field name, so State pairs with _State
        /// and Gender with _Gender.
        /// </summary>
        public ChoiceField State { get { return ((ChoiceField)Fields[chState]); } }
        public ChoiceField Gender { get { return ((ChoiceField)Fields[chGender]); } }
        public ChoiceField MilitaryDuty { get { return ((ChoiceField)Fields[chMilitaryDuty]); } }
        public ChoiceField PersonPlaceType { get { return ((ChoiceField)Fields[chPersonPlaceType]); } }
        public ChoiceField AddressType { get { return ((ChoiceField)Fields[chAddressType]); } }
        public ChoiceField RepetitionKind { get { return ((ChoiceField)Fields[chRepetitionKind]); } }
        public ChoiceField PrevExamInfoDisabilityGroup { get { return ((ChoiceField)Fields[chPrevExamInfoDisabilityGroup]); } }
        public ChoiceField PrevExamInfoDisabilityPeriod { get { return ((ChoiceField)Fields[chPrevExamInfoDisabilityPeriod]); } }
        public ChoiceField PrevExamInfoDisabilityReason { get { return ((ChoiceField)Fields[chPrevExamInfoDisabilityReason]); } }
        public ChoiceField PrevExamInfoProfLossDegree { get { return ((ChoiceField)Fields[chPrevExamInfoProfLossDegree]); } }
        public ChoiceField PrevExamInfoProfLossPeriod { get { return ((ChoiceField)Fields[chPrevExamInfoProfLossPeriod]); } }
        public ChoiceField EducationInfoLevelType { get { return ((ChoiceField)Fields[chEducationInfoLevelType]); } }
        public ChoiceField RehabEventsResultImpairedFunctionsRecovery { get { return ((ChoiceField)Fields[chRehabEventsResultImpairedFunctionsRecovery]); } }
        public ChoiceField RehabEventsResultLostFunctionsCompensation { get { return ((ChoiceField)Fields[chRehabEventsResultLostFunctionsCompensation]); } }
        public ChoiceField AnthropometricDataConstitution { get { return ((ChoiceField)Fields[chAnthropometricDataConstitution]); } }
        public ChoiceField ClinicalPrognosis { get { return ((ChoiceField)Fields[chClinicalPrognosis]); } }
        public ChoiceField RehabPotential { get { return ((ChoiceField)Fields[chRehabPotential]); } }
        public ChoiceField RehabPrognosis { get { return ((ChoiceField)Fields[chRehabPrognosis]); } }
        /// <summary>
        /// Reference properties differ from the field accessors above. The getter returns the
        /// object held in the entry's Value, cast to the entity class, and the setter puts a new
        /// object there. Assigning therefore replaces the referenced object rather than editing the
        /// one already held.
        /// </summary>
        public PATIENT_ADDRESS Address { 
            get{ return ((PATIENT_ADDRESS)(Fields[pAddress].Value)); }
            set{Fields[pAddress].Value = value;}
        }
        /// <summary>
        /// Address, PersonPlaceAddress, RepresentativeOrgAddress, EducationInfoOrgAddress and
        /// ProfInfoJobAddress all hold PATIENT_ADDRESS objects. Which slot an address lands in
        /// depends only on the name constant its property uses.
        /// </summary>
        public PATIENT_ADDRESS PersonPlaceAddress { 
            get{ return ((PATIENT_ADDRESS)(Fields[pPersonPlaceAddress].Value)); }
            set{Fields[pPersonPlaceAddress].Value = value;}
        }
        public PATIENT_ADDRESS RepresentativeOrgAddress { 
            get{ return ((PATIENT_ADDRESS)(Fields[pRepresentativeOrgAddress].Value)); }
            set{Fields[pRepresentativeOrgAddress].Value = value;}
        }
        public PATIENT_ADDRESS EducationInfoOrgAddress { 
            get{ return ((PATIENT_ADDRESS)(Fields[pEducationInfoOrgAddress].Value)); }
            set{Fields[pEducationInfoOrgAddress].Value = value;}
        }
        public PATIENT_ADDRESS ProfInfoJobAddress { 
            get{ return ((PATIENT_ADDRESS)(Fields[pProfInfoJobAddress].Value)); }
            set{Fields[pProfInfoJobAddress].Value = value;}
        }
        /// <summary>
        /// The chairman is a single POST reference read through Value. The other commission members
        /// are kept in the MedCommissionMembers child list, which has no setter.
        /// </summary>
        public POST MedCommissionChairman { 
            get{ return ((POST)(Fields[pMedCommissionChairman].Value)); }
            set{Fields[pMedCommissionChairman].Value = value;}
        }
        public MSE_REFERRAL_BUREAU DocumentTargetMseOrg { 
            get{ return ((MSE_REFERRAL_BUREAU)(Fields[pDocumentTargetMseOrg].Value)); }
            set{Fields[pDocumentTargetMseOrg].Value = value;}
        }
        public MSE_REFERRAL_v2_CITIZENSHIP_DICT MseReferralV2CitizenshipDict { 
            get{ return ((MSE_REFERRAL_v2_CITIZENSHIP_DICT)(Fields[pMseReferralV2CitizenshipDict].Value)); }
            set{Fields[pMseReferralV2CitizenshipDict].Value = value;}
        }
        /// <summary>
        /// Keyed by lMseReferralV2LpuTicket, the only name constant with that prefix. It is still
        /// read and written through Value, exactly like the p-prefixed references above.
        /// </summary>
        public MSE_REFERRAL_v2_LPU_TICKET MseReferralV2LpuTicket { 
            get{ return ((MSE_REFERRAL_v2_LPU_TICKET)(Fields[lMseReferralV2LpuTicket].Value)); }
            set{Fields[lMseReferralV2LpuTicket].Value = value;}
        }
        /// <summary>
        /// Child collections cast the Fields entry itself to ChildList, not its Value as the
        /// reference properties do. These properties have no setter, so callers can change a list's
        /// contents but cannot swap the list for another through this class.
        /// </summary>
        public ChildList ExaminationPurposes { get { return ((ChildList)(Fields[cExaminationPurposes])); } }
        public ChildList MseReferralV2Identitys { get { return ((ChildList)(Fields[cMseReferralV2Identitys])); } }
        public ChildList TempWorkDisabilityItems { get { return ((ChildList)(Fields[cTempWorkDisabilityItems])); } }
        public ChildList DiagnosisMainDeseaseComplications { get { return ((ChildList)(Fields[cDiagnosisMainDeseaseComplications])); } }
        public ChildList DiagnosisAccompanyingDiseases { get { return ((ChildList)(Fields[cDiagnosisAccompanyingDiseases])); } }
        public ChildList MedCommissionMembers { get { return ((ChildList)(Fields[cMedCommissionMembers])); } }
        public ChildList DocumentAttachments { get { return ((ChildList)(Fields[cDocumentAttachments])); } }
        public ChildList DiagnosisAccompanyingDiseasesComplications { get { return ((ChildList)(Fields[cDiagnosisAccompanyingDiseasesComplications])); } }
        public ChildList MseReferralV2Signatures { get { return ((ChildList)(Fields[cMseReferralV2Signatures])); } }

        #endregion
    
        #region STATIC DECLARE...
            
        /// <summary>
        /// These are public const strings, so the compiler copies each value into every assembly
        /// that uses it; changing a value here only reaches callers after they are rebuilt. Each
        /// value must equal the name its field is registered under, or the accessors above look up
        /// a different entry.
        /// </summary>
        public const string aProtocolNum = "ProtocolNum";
        public const string aProtocolDate = "ProtocolDate";
        public const string aMseMustBeAtHome = "MseMustBeAtHome";
        public const string aPalliativeHelpNeeded = "PalliativeHelpNeeded";
        public const string aIssueDate = "IssueDate";
        public const string aExaminationPurposesComment = "ExaminationPurposesComment";
        public const string aAgeYears = "AgeYears";
        public const string aAgeMonths = "AgeMonths";
        public const string aHasNoLivingAddress = "HasNoLivingAddress";
        public const string aPersonPlaceOgrn = "PersonPlaceOgrn";
        public const string aRepresentativeOrgName = "RepresentativeOrgName";
        public const string aRepresentativeOrgOgrn = "RepresentativeOrgOgrn";
        public const string aPrevExamInfoDisabilityEndDate = "PrevExamInfoDisabilityEndDate";
        public const string aPrevExamInfoDisabilityReasonOther = "PrevExamInfoDisabilityReasonOther";
        public const string aPrevExamInfoDisabilityReasonOutdated = "PrevExamInfoDisabilityReasonOutdated";
        public const string aPrevExamInfoProfLossEndDate = "PrevExamInfoProfLossEndDate";
        public const string aPrevExamInfoProfLossPreviousCases = "PrevExamInfoProfLossPreviousCases";
        public const string aEducationInfoOrgName = "EducationInfoOrgName";
        public const string aEducationInfoLevelValue = "EducationInfoLevelValue";
        public const string aEducationInfoProfession = "EducationInfoProfession";
        public const string aProfInfoMainProfession = "ProfInfoMainProfession";
        public const string aProfInfoQualification = "ProfInfoQualification";
        public const string aProfInfoJobExperience = "ProfInfoJobExperience";
        public const string aProfInfoCurrentJobProfession = "ProfInfoCurrentJobProfession";
        public const string aProfInfoCurrentJobSpeciality = "ProfInfoCurrentJobSpeciality";
        public const string aProfInfoCurrentJobPosition = "ProfInfoCurrentJobPosition";
        public const string aProfInfoLaborConditions = "ProfInfoLaborConditions";
        public const string aProfInfoJobPlace = "ProfInfoJobPlace";
        public const string aMedOrgSupervisionStartYear = "MedOrgSupervisionStartYear";
        public const string aDeseaseAnamnesis = "DeseaseAnamnesis";
        public const string aLifeAnamnesis = "LifeAnamnesis";
        public const string aHasEln = "HasEln";
        public const string aElnNum = "ElnNum";
        public const string aRehabEventsResultIpraNum = "RehabEventsResultIpraNum";
        public const string aRehabEventsResultProtocolNum = "RehabEventsResultProtocolNum";
        public const string aRehabEventsResultProtocolDate = "RehabEventsResultProtocolDate";
        public const string aRehabEventsResultComment = "RehabEventsResultComment";
        public const string aAnthropometricDataHeight = "AnthropometricDataHeight";
        public const string aAnthropometricDataWeight = "AnthropometricDataWeight";
        public const string aAnthropometricDataBMI = "AnthropometricDataBMI";
        public const string aAnthropometricDataPhysiologicalFunctionsDailyAmmount = "AnthropometricDataPhysiologicalFunctionsDailyAmmount";
        public const string aAnthropometricDataWaistSize = "AnthropometricDataWaistSize";
        public const string aAnthropometricDataHipsVolume = "AnthropometricDataHipsVolume";
        public const string aAnthropometricDataBirthWeight = "AnthropometricDataBirthWeight";
        public const string aAnthropometricDataPhysicalDevelopment = "AnthropometricDataPhysicalDevelopment";
        public const string aHealthCondition = "HealthCondition";
        public const string aRequiredMedExams = "RequiredMedExams";
        public const string aDiagnosisMainDesease = "DiagnosisMainDesease";
        public const string aDiagnosisMainDeseaseCode = "DiagnosisMainDeseaseCode";
        public const string aRecommendedMedEvents = "RecommendedMedEvents";
        public const string aRecommendedReconstructiveSurgeryEvents = "RecommendedReconstructiveSurgeryEvents";
        public const string aRecommendedProstheticsEvents = "RecommendedProstheticsEvents";
        public const string aSpaTreatment = "SpaTreatment";
        public const string aMedOrgName = "MedOrgName";
        public const string aMedOrgAddress = "MedOrgAddress";
        public const string aMedOrgOgrn = "MedOrgOgrn";
        public const string aDocumentRefferalOrgNREG = "DocumentRefferalOrgNREG";
        public const string aBirthDate = "BirthDate";
        public const string aDocumentMedOrgCode = "DocumentMedOrgCode";
        /// <summary>
        /// The ch-prefixed constants key the ChoiceField accessors. Their values drop the prefix,
        /// so chState is "State" and chRehabPrognosis is "RehabPrognosis".
        /// </summary>
        public const string chState = "State";
        public const string chGender = "Gender";
        public const string chMilitaryDuty = "MilitaryDuty";
        public const string chPersonPlaceType = "PersonPlaceType";
        public const string chAddressType = "AddressType";
        public const string chRepetitionKind = "RepetitionKind";
        public const string chPrevExamInfoDisabilityGroup = "PrevExamInfoDisabilityGroup";
        public const string chPrevExamInfoDisabilityPeriod = "PrevExamInfoDisabilityPeriod";
        public const string chPrevExamInfoDisabilityReason = "PrevExamInfoDisabilityReason";
        public const string chPrevExamInfoProfLossDegree = "PrevExamInfoProfLossDegree";
        public const string chPrevExamInfoProfLossPeriod = "PrevExamInfoProfLossPeriod";
        public const string chEducationInfoLevelType = "EducationInfoLevelType";
        public const string chRehabEventsResultImpairedFunctionsRecovery = "RehabEventsResultImpairedFunctionsRecovery";
        public const string chRehabEventsResultLostFunctionsCompensation = "RehabEventsResultLostFunctionsCompensation";
        public const string chAnthropometricDataConstitution = "AnthropometricDataConstitution";
        public const string chClinicalPrognosis = "ClinicalPrognosis";
        public const string chRehabPotential = "RehabPotential";
        public const string chRehabPrognosis = "RehabPrognosis";
        /// <summary>
        /// In each nested class, every constant's value equals the digits in its name, so
        /// _AddressType._5 is 5. The listed AddressType values are 1, 2, 3, 5, 7 and 8, with 4 and
        /// 6 absent.
        /// </summary>
        public static class _AddressType
        { 
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _5 = 5;
            public const int _7 = 7;
            public const int _8 = 8;
        }
        /// <summary>
        /// This class starts at _0, as do _PrevExamInfoProfLossDegree and _State. Of the other
        /// nested classes, _RepetitionKind starts at _4 and the rest start at _1.
        /// </summary>
        public static class _AnthropometricDataConstitution
        { 
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        public static class _ClinicalPrognosis
        { 
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        public static class _EducationInfoLevelType
        { 
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        /// <summary>
        /// Only two values are listed, 1 and 2. Any other number assigned to Gender.Value has no
        /// named constant here.
        /// </summary>
        public static class _Gender
        { 
            public const int _1 = 1;
            public const int _2 = 2;
        }
        public static class _MilitaryDuty
        { 
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        public static class _PersonPlaceType
        { 
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }
        public static class _PrevExamInfoDisabilityGroup
        { 
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        public static class _PrevExamInfoDisabilityPeriod
        { 
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        /// <summary>
        /// Lists 1 through 16 and then 19, so 17 and 18 have no named constant in this class.
        /// </summary>
        public static class _PrevExamInfoDisabilityReason
        { 
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
            public const int _9 = 9;
            public const int _10 = 10;
            public const int _11 = 11;
            public const int _12 = 12;
            public const int _13 = 13;
            public const int _14 = 14;
            public const int _15 = 15;
            public const int _16 = 16;
            public const int _19 = 19;
        }
        /// <summary>
        /// Lists every value from 0 to 8, which is nine constants in all.
        /// </summary>
        public static class _PrevExamInfoProfLossDegree
        { 
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
        }
        public static class _PrevExamInfoProfLossPeriod
        { 
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }
        public static class _RehabEventsResultImpairedFunctionsRecovery
        { 
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        public static class _RehabEventsResultLostFunctionsCompensation
        { 
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        public static class _RehabPotential
        { 
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        public static class _RehabPrognosis
        { 
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        /// <summary>
        /// Only 4 and 5 are listed, so code comparing RepetitionKind.Value against named constants
        /// has nothing below 4 to compare with.
        /// </summary>
        public static class _RepetitionKind
        { 
            public const int _4 = 4;
            public const int _5 = 5;
        }
        /// <summary>
        /// Lists 0 through 4. Initialize assigns the literal 4, the same number as _State._4, so
        /// changing this constant's value would not change that default.
        /// </summary>
        public static class _State
        { 
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        /// <summary>
        /// The p-prefixed constants key the reference properties, which read and write
        /// Fields[name].Value rather than returning the field object.
        /// </summary>
        public const string pAddress = "Address";
        public const string pPersonPlaceAddress = "PersonPlaceAddress";
        public const string pRepresenter = "Representer";
        public const string pPatient = "Patient";
        public const string pRepresentativeOrgAddress = "RepresentativeOrgAddress";
        public const string pEducationInfoOrgAddress = "EducationInfoOrgAddress";
        public const string pProfInfoJobAddress = "ProfInfoJobAddress";
        public const string pMedCommissionChairman = "MedCommissionChairman";
        public const string pDocumentTargetMseOrg = "DocumentTargetMseOrg";
        public const string pCurrentSignature = "CurrentSignature";
        public const string pMseReferralV2CitizenshipDict = "MseReferralV2CitizenshipDict";
        public const string lMseReferralV2LpuTicket = "MseReferralV2LpuTicket";
        /// <summary>
        /// The c-prefixed constants key the ChildList properties, whose entries are cast as a whole
        /// to ChildList.
        /// </summary>
        public const string cExaminationPurposes = "ExaminationPurposes";
        public const string cMseReferralV2Identitys = "MseReferralV2Identitys";
        public const string cTempWorkDisabilityItems = "TempWorkDisabilityItems";
        public const string cDiagnosisMainDeseaseComplications = "DiagnosisMainDeseaseComplications";
        public const string cDiagnosisAccompanyingDiseases = "DiagnosisAccompanyingDiseases";
        public const string cMedCommissionMembers = "MedCommissionMembers";
        public const string cDocumentAttachments = "DocumentAttachments";
        public const string cDiagnosisAccompanyingDiseasesComplications = "DiagnosisAccompanyingDiseasesComplications";
        public const string cMseReferralV2Signatures = "MseReferralV2Signatures";
        /// <summary>
        /// Human-readable description text for the entity rather than a field key. No accessor in
        /// this class indexes Fields with it.
        /// </summary>
        public const string ObjectDescription = "Направление на МСЭ (версия 2) (Устаревшая сущность)";
        /// <summary>
        /// nameof yields "AKUZ" and "MSE_REFERRAL_v2", which are joined with a dot into
        /// "AKUZ.MSE_REFERRAL_v2". Because nameof is evaluated at compile time, this stays a const.
        /// The parameterless constructor and both GetInstance overloads use it.
        /// </summary>
        public const string _Entity = nameof(AKUZ) + "." + nameof(MSE_REFERRAL_v2);
        /// <summary>
        /// The StepString wrappers are static readonly and built once during static initialization,
        /// each from its matching name constant. The constants are compile-time values, so the
        /// order of these initializers does not affect the result. Each wrapper's name is "si"
        /// followed by the constant's own name.
        /// </summary>
        public static readonly StepString siaProtocolNum = new StepString(aProtocolNum);
        public static readonly StepString siaProtocolDate = new StepString(aProtocolDate);
        public static readonly StepString siaMseMustBeAtHome = new StepString(aMseMustBeAtHome);
        public static readonly StepString siaPalliativeHelpNeeded = new StepString(aPalliativeHelpNeeded);
        public static readonly StepString siaIssueDate = new StepString(aIssueDate);
        public static readonly StepString siaExaminationPurposesComment = new StepString(aExaminationPurposesComment);
        public static readonly StepString siaAgeYears = new StepString(aAgeYears);
        public static readonly StepString siaAgeMonths = new StepString(aAgeMonths);
        public static readonly StepString siaHasNoLivingAddress = new StepString(aHasNoLivingAddress);
        public static readonly StepString siaPersonPlaceOgrn = new StepString(aPersonPlaceOgrn);
        public static readonly StepString siaRepresentativeOrgName = new StepString(aRepresentativeOrgName);
        public static readonly StepString siaRepresentativeOrgOgrn = new StepString(aRepresentativeOrgOgrn);
        public static readonly StepString siaPrevExamInfoDisabilityEndDate = new StepString(aPrevExamInfoDisabilityEndDate);
        public static readonly StepString siaPrevExamInfoDisabilityReasonOther = new StepString(aPrevExamInfoDisabilityReasonOther);
        public static readonly StepString siaPrevExamInfoDisabilityReasonOutdated = new StepString(aPrevExamInfoDisabilityReasonOutdated);
        public static readonly StepString siaPrevExamInfoProfLossEndDate = new StepString(aPrevExamInfoProfLossEndDate);
        public static readonly StepString siaPrevExamInfoProfLossPreviousCases = new StepString(aPrevExamInfoProfLossPreviousCases);
        public static readonly StepString siaEducationInfoOrgName = new StepString(aEducationInfoOrgName);
        public static readonly StepString siaEducationInfoLevelValue = new StepString(aEducationInfoLevelValue);
        public static readonly StepString siaEducationInfoProfession = new StepString(aEducationInfoProfession);
        public static readonly StepString siaProfInfoMainProfession = new StepString(aProfInfoMainProfession);
        public static readonly StepString siaProfInfoQualification = new StepString(aProfInfoQualification);
        public static readonly StepString siaProfInfoJobExperience = new StepString(aProfInfoJobExperience);
        public static readonly StepString siaProfInfoCurrentJobProfession = new StepString(aProfInfoCurrentJobProfession);
        public static readonly StepString siaProfInfoCurrentJobSpeciality = new StepString(aProfInfoCurrentJobSpeciality);
        public static readonly StepString siaProfInfoCurrentJobPosition = new StepString(aProfInfoCurrentJobPosition);
        public static readonly StepString siaProfInfoLaborConditions = new StepString(aProfInfoLaborConditions);
        public static readonly StepString siaProfInfoJobPlace = new StepString(aProfInfoJobPlace);
        public static readonly StepString siaMedOrgSupervisionStartYear = new StepString(aMedOrgSupervisionStartYear);
        public static readonly StepString siaDeseaseAnamnesis = new StepString(aDeseaseAnamnesis);
        public static readonly StepString siaLifeAnamnesis = new StepString(aLifeAnamnesis);
        public static readonly StepString siaHasEln = new StepString(aHasEln);
        public static readonly StepString siaElnNum = new StepString(aElnNum);
        public static readonly StepString siaRehabEventsResultIpraNum = new StepString(aRehabEventsResultIpraNum);
        public static readonly StepString siaRehabEventsResultProtocolNum = new StepString(aRehabEventsResultProtocolNum);
        public static readonly StepString siaRehabEventsResultProtocolDate = new StepString(aRehabEventsResultProtocolDate);
        public static readonly StepString siaRehabEventsResultComment = new StepString(aRehabEventsResultComment);
        public static readonly StepString siaAnthropometricDataHeight = new StepString(aAnthropometricDataHeight);
        public static readonly StepString siaAnthropometricDataWeight = new StepString(aAnthropometricDataWeight);
        public static readonly StepString siaAnthropometricDataBMI = new StepString(aAnthropometricDataBMI);
        public static readonly StepString siaAnthropometricDataPhysiologicalFunctionsDailyAmmount = new StepString(aAnthropometricDataPhysiologicalFunctionsDailyAmmount);
        public static readonly StepString siaAnthropometricDataWaistSize = new StepString(aAnthropometricDataWaistSize);
        public static readonly StepString siaAnthropometricDataHipsVolume = new StepString(aAnthropometricDataHipsVolume);
        public static readonly StepString siaAnthropometricDataBirthWeight = new StepString(aAnthropometricDataBirthWeight);
        public static readonly StepString siaAnthropometricDataPhysicalDevelopment = new StepString(aAnthropometricDataPhysicalDevelopment);
        public static readonly StepString siaHealthCondition = new StepString(aHealthCondition);
        public static readonly StepString siaRequiredMedExams = new StepString(aRequiredMedExams);
        public static readonly StepString siaDiagnosisMainDesease = new StepString(aDiagnosisMainDesease);
        public static readonly StepString siaDiagnosisMainDeseaseCode = new StepString(aDiagnosisMainDeseaseCode);
        public static readonly StepString siaRecommendedMedEvents = new StepString(aRecommendedMedEvents);
        public static readonly StepString siaRecommendedReconstructiveSurgeryEvents = new StepString(aRecommendedReconstructiveSurgeryEvents);
        public static readonly StepString siaRecommendedProstheticsEvents = new StepString(aRecommendedProstheticsEvents);
        public static readonly StepString siaSpaTreatment = new StepString(aSpaTreatment);
        public static readonly StepString siaMedOrgName = new StepString(aMedOrgName);
        public static readonly StepString siaMedOrgAddress = new StepString(aMedOrgAddress);
        public static readonly StepString siaMedOrgOgrn = new StepString(aMedOrgOgrn);
        public static readonly StepString siaDocumentRefferalOrgNREG = new StepString(aDocumentRefferalOrgNREG);
        public static readonly StepString siaBirthDate = new StepString(aBirthDate);
        public static readonly StepString siaDocumentMedOrgCode = new StepString(aDocumentMedOrgCode);
        public static readonly StepString sichState = new StepString(chState);
        public static readonly StepString sichGender = new StepString(chGender);
        public static readonly StepString sichMilitaryDuty = new StepString(chMilitaryDuty);
        public static readonly StepString sichPersonPlaceType = new StepString(chPersonPlaceType);
        public static readonly StepString sichAddressType = new StepString(chAddressType);
        public static readonly StepString sichRepetitionKind = new StepString(chRepetitionKind);
        public static readonly StepString sichPrevExamInfoDisabilityGroup = new StepString(chPrevExamInfoDisabilityGroup);
        public static readonly StepString sichPrevExamInfoDisabilityPeriod = new StepString(chPrevExamInfoDisabilityPeriod);
        public static readonly StepString sichPrevExamInfoDisabilityReason = new StepString(chPrevExamInfoDisabilityReason);
        public static readonly StepString sichPrevExamInfoProfLossDegree = new StepString(chPrevExamInfoProfLossDegree);
        public static readonly StepString sichPrevExamInfoProfLossPeriod = new StepString(chPrevExamInfoProfLossPeriod);
        public static readonly StepString sichEducationInfoLevelType = new StepString(chEducationInfoLevelType);
        public static readonly StepString sichRehabEventsResultImpairedFunctionsRecovery = new StepString(chRehabEventsResultImpairedFunctionsRecovery);
        public static readonly StepString sichRehabEventsResultLostFunctionsCompensation = new StepString(chRehabEventsResultLostFunctionsCompensation);
        public static readonly StepString sichAnthropometricDataConstitution = new StepString(chAnthropometricDataConstitution);
        public static readonly StepString sichClinicalPrognosis = new StepString(chClinicalPrognosis);
        public static readonly StepString sichRehabPotential = new StepString(chRehabPotential);
        public static readonly StepString sichRehabPrognosis = new StepString(chRehabPrognosis);
        public static readonly StepString sipAddress = new StepString(pAddress);
        public static readonly StepString sipPersonPlaceAddress = new StepString(pPersonPlaceAddress);
        public static readonly StepString sipRepresenter = new StepString(pRepresenter);
        public static readonly StepString sipPatient = new StepString(pPatient);
        public static readonly StepString sipRepresentativeOrgAddress = new StepString(pRepresentativeOrgAddress);
        public static readonly StepString sipEducationInfoOrgAddress = new StepString(pEducationInfoOrgAddress);
        public static readonly StepString sipProfInfoJobAddress = new StepString(pProfInfoJobAddress);
        public static readonly StepString sipMedCommissionChairman = new StepString(pMedCommissionChairman);
        public static readonly StepString sipDocumentTargetMseOrg = new StepString(pDocumentTargetMseOrg);
        public static readonly StepString sipCurrentSignature = new StepString(pCurrentSignature);
        public static readonly StepString sipMseReferralV2CitizenshipDict = new StepString(pMseReferralV2CitizenshipDict);
        public static readonly StepString silMseReferralV2LpuTicket = new StepString(lMseReferralV2LpuTicket);
        public static readonly StepString sicExaminationPurposes = new StepString(cExaminationPurposes);
        public static readonly StepString sicMseReferralV2Identitys = new StepString(cMseReferralV2Identitys);
        public static readonly StepString sicTempWorkDisabilityItems = new StepString(cTempWorkDisabilityItems);
        public static readonly StepString sicDiagnosisMainDeseaseComplications = new StepString(cDiagnosisMainDeseaseComplications);
        public static readonly StepString sicDiagnosisAccompanyingDiseases = new StepString(cDiagnosisAccompanyingDiseases);
        public static readonly StepString sicMedCommissionMembers = new StepString(cMedCommissionMembers);
        public static readonly StepString sicDocumentAttachments = new StepString(cDocumentAttachments);
        public static readonly StepString sicDiagnosisAccompanyingDiseasesComplications = new StepString(cDiagnosisAccompanyingDiseasesComplications);
        public static readonly StepString sicMseReferralV2Signatures = new StepString(cMseReferralV2Signatures);
        #endregion

        #region GETINSTANCE & INITITALIZE...
    
        /// <summary>
        /// The new modifier hides the base GetInstance so the result comes back typed as this
        /// class. A call with no arguments or with a bool binds to this overload, and any other
        /// single argument binds to the primaryKey overload. The cast throws InvalidCastException
        /// if the object returned for _Entity is of another class.
        /// </summary>
        public static new MSE_REFERRAL_v2 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment sends the request to the static BaseObject.GetInstance, otherwise
            // to that apartment. For example, GetInstance() becomes
            // BaseObject.GetInstance("AKUZ.MSE_REFERRAL_v2", true).
            if(apartment == null)
                return (MSE_REFERRAL_v2)BaseObject.GetInstance(_Entity, isNew);
            else
                return (MSE_REFERRAL_v2)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// The primary key is typed object, so numeric, string or other keys reach this overload. A
        /// bool passed as a key would bind to the isNew overload instead, because bool to bool is
        /// the better match.
        /// </summary>
        public static new MSE_REFERRAL_v2 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Branches on apartment the same way as the other overload. For example,
            // GetInstance(42, ap) becomes ap.GetInstance("AKUZ.MSE_REFERRAL_v2", 42), and
            // GetInstance(42) goes to BaseObject.GetInstance instead.
            if(apartment == null)
                return (MSE_REFERRAL_v2)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MSE_REFERRAL_v2)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// Assigns defaults for this class and calls base.Initialize only after them. Because the
        /// base call runs last, anything it assigns to the same fields replaces the values set
        /// here.
        /// </summary>
        protected override void Initialize()
        {
            // Each of the four BoolField entries in this class receives an explicit false here.
            MseMustBeAtHome.Value = false;
            PalliativeHelpNeeded.Value = false;
            HasNoLivingAddress.Value = false;
            HasEln.Value = false;
            // DirectionPerpose and pDirectionPerpose are inherited from REFERRAL. The value is
            // taken from BaseEnumHolder.CurrentHolder using that name, the key 1 and this object's
            // apartment. CurrentHolder is read when Initialize runs, so whichever holder is
            // current at that moment supplies the value.
            DirectionPerpose = PriteTra.Entities.BaseEnumHolder.CurrentHolder[pDirectionPerpose, 1, base.Apartment];
            // Sets the starting state to the literal 4, which equals _State._4 in the nested class
            // above.
            State.Value = 4;
            // Runs after the assignments above, so the base initialization sees these defaults
            // already in place.
            base.Initialize();
        }
        #endregion
    }
}
