/*
 * Defines a persisted entity, registered under the name in _Entity, that extends REFERRAL with a
 * large set of typed field accessors. Each accessor looks up a field in the inherited Fields
 * collection by one of the string-name constants and casts it to the expected field type, so a
 * constant and its property must name the same stored field. Initialize assigns defaults after the
 * base initialization. GetRequiredAttributes and InternalValidate together make ReferralPurpose
 * mandatory and reject contradictory bits in PhysicalEvaluation. StepString statics wrap the same
 * names as paths for error reporting, and nested static classes hold the integer codes the choice
 * fields take.
 */
using System;
using System.Text;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Entities;
using VCLib.SDProcessing;
using VCLib.Entities;
using VCLib.Common;

using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using EHR.Entities;
using OBSC.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Marked serializable; the protected constructor taking SerializationInfo and StreamingContext
    /// hands serialized state to the base class, so the attribute and that constructor belong
    /// together for this subclass.
    /// </summary>
    [Serializable]
	public class MSE_REFERRAL : REFERRAL
	{
        /// <summary>
        /// Names of plain value fields, prefixed with "a". Each string is the key the matching
        /// property passes to Fields, and the same string seeds a sia StepString further down. The
        /// property casts whatever field sits under the key, so a key bound to a field of another
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        public const string aRequesterLastName = "RequesterLastName";
        public const string aRequesterFirstName = "RequesterFirstName";
        public const string aRequesterFatherName = "RequesterFatherName";
        public const string aRequesterBirthday = "RequesterBirthday";
        public const string aRequesterSnils = "RequesterSnils";
        public const string aRequesterEmail = "RequesterEmail";
        public const string aRequesterPhone = "RequesterPhone";
        public const string aRequesterIdentityCardTypeOther = "RequesterIdentityCardTypeOther";
        public const string aRequesterDocSeries = "RequesterDocSeries";
        public const string aRequesterDocNumber = "RequesterDocNumber";
        public const string aRequesterDocIssueOrgName = "RequesterDocIssueOrgName";
        public const string aRequesterDocIssueDate = "RequesterDocIssueDate";
        public const string aIsRequesterRecipient = "IsRequesterRecipient";
        /// <summary>
        /// The three Refferal... keys and RefferalOrgName are used verbatim by their properties and
        /// StepStrings, so any change to the spelling has to be made in all three places at once.
        /// </summary>
        public const string aRefferalOrgNREG = "RefferalOrgNREG";
        public const string aRefferalOrgOGRN = "RefferalOrgOGRN";
        public const string aRefferalOrgTypeID = "RefferalOrgTypeID";
        public const string aRefferalOrgName = "RefferalOrgName";
        public const string aRegistrationDatetime = "RegistrationDatetime";
        /// <summary>
        /// From here the keys repeat the Requester... set without the prefix, giving a second,
        /// parallel group of personal and document fields on the same object.
        /// </summary>
        public const string aLastName = "LastName";
        public const string aFirstName = "FirstName";
        public const string aFatherName = "FatherName";
        public const string aBirthday = "Birthday";
        public const string aSnils = "Snils";
        public const string aEmail = "Email";
        public const string aPhone = "Phone";
        public const string aIdentityCardTypeOther = "IdentityCardTypeOther";
        public const string aDocNumber = "DocNumber";
        public const string aDocSeries = "DocSeries";
        public const string aDocIssueOrgName = "DocIssueOrgName";
        public const string aDocIssueDate = "DocIssueDate";
        public const string aDegreeOfDisability = "DegreeOfDisability";
        public const string aProfession = "Profession";
        public const string aOrgNameAndAddress = "OrgNameAndAddress";
        public const string aCharacterOfWork = "CharacterOfWork";
        public const string aSpeciality = "Speciality";
        public const string aMainProfessionQualification = "MainProfessionQualification";
        public const string aInstitutNameAndAddress = "InstitutNameAndAddress";
        /// <summary>
        /// Number is a string field, so it may hold letters and separators and is compared as text,
        /// not numerically.
        /// </summary>
        public const string aNumber = "Number";
        public const string aEducationSpeciality = "EducationSpeciality";
        public const string aOnTreatmentSince = "OnTreatmentSince";
        public const string aDiseaseHistory = "DiseaseHistory";
        public const string aAnamnesisTalrafen = "AnamnesisTalrafen";
        public const string aIsWorker = "IsWorker";
        public const string aIsMilitaryAge = "IsMilitaryAge";
        public const string aIsLiable = "IsLiable";
        public const string aRehabilitationResults = "RehabilitationResults";
        public const string aPatientCondition = "PatientCondition";
        public const string aAdditionalResearchResults = "AdditionalResearchResults";
        /// <summary>
        /// Weight, Height and BodyMassIndex are separate decimal fields; nothing in this class
        /// derives one from the others, so each is stored as entered.
        /// </summary>
        public const string aWeight = "Weight";
        public const string aHeight = "Height";
        public const string aBodyMassIndex = "BodyMassIndex";
        public const string aReferralPurposeAnother = "ReferralPurposeAnother";
        public const string aRehabilitationActivities = "RehabilitationActivities";
        public const string aMedicalCommissionChairman = "MedicalCommissionChairman";
        /// <summary>
        /// Up to three commission members are held in three fixed fields rather than a list, so the
        /// count is fixed by these keys.
        /// </summary>
        public const string aMedicalCommissionMember1 = "MedicalCommissionMember1";
        public const string aMedicalCommissionMember2 = "MedicalCommissionMember2";
        public const string aMedicalCommissionMember3 = "MedicalCommissionMember3";
        public const string aInspectionDate = "InspectionDate";
        public const string aMSEActNumber = "MSEActNumber";
        public const string aMSEMkbCode = "MSEMkbCode";
        public const string aMSEDiseaseName = "MSEDiseaseName";
        public const string aMSEAssociatedDiseases = "MSEAssociatedDiseases";
        public const string aMSEComplications = "MSEComplications";
        public const string aBodyFunctionsImpairmentTypes = "BodyFunctionsImpairmentTypes";
        public const string aLifeCategoriesRestrictions = "LifeCategoriesRestrictions";
        public const string aDisabilityCause = "DisabilityCause";
        public const string aProfessionalCapacityLoss = "ProfessionalCapacityLoss";
        public const string aReassessmentDate = "ReassessmentDate";
        public const string aMedicalRehabilitationRecommendations = "MedicalRehabilitationRecommendations";
        public const string aSocialRehabilitationRecommendations = "SocialRehabilitationRecommendations";
        public const string aDenialOfDisabilityReasons = "DenialOfDisabilityReasons";
        public const string aReturnCouponDate = "ReturnCouponDate";
        public const string aMSEHead = "MSEHead";
        public const string aRepresentFIO = "RepresentFIO";

        /// <summary>
        /// Names of choice fields, prefixed with "ch". Their properties return ChoiceField objects
        /// whose Value is an integer code, compared and masked as an int in this class. The allowed
        /// codes are listed in the nested static class of the same name at the end of the class,
        /// for example _State for State.
        /// </summary>
        public const string chExaminationTypeID = "ExaminationTypeID";
        public const string chExamPlace = "ExamPlace";
        public const string chDisability = "Disability";
        public const string chGroup = "Group";
        public const string chPhysicalEvaluation = "PhysicalEvaluation";
        public const string chPsychophysiologicalEnduranceEvaluation = "PsychophysiologicalEnduranceEvaluation";
        public const string chEmotionalStabilityEvaluation = "EmotionalStabilityEvaluation";
        public const string chClinicalPrognosis = "ClinicalPrognosis";
        public const string chRehabilitationPotential = "RehabilitationPotential";
        public const string chRehabilitationForecast = "RehabilitationForecast";
        /// <summary>
        /// ReferralPurpose is both added to the required attributes under validation and checked
        /// for zero in InternalValidate, so it is the one choice field this class enforces.
        /// </summary>
        public const string chReferralPurpose = "ReferralPurpose";
        public const string chMSEDisabledDecision = "MSEDisabledDecision";
        public const string chState = "State";

        /// <summary>
        /// Names of reference fields, prefixed with "p". Unlike the field-returning properties,
        /// their properties read and write Fields[name].Value directly and cast the value to an
        /// entity type.
        /// </summary>
        public const string pRequesterSex = "RequesterSex";
        public const string pRequesterIdentityCardTypeID = "RequesterIdentityCardTypeID";
        public const string pRequesterAddressReal = "RequesterAddressReal";
        public const string pRequesterAddressLegal = "RequesterAddressLegal";
        public const string pTargetOrganization = "TargetOrganization";
        public const string pSex = "Sex";
        public const string pIdentityCardTypeID = "IdentityCardTypeID";
        public const string pAddressReal = "AddressReal";
        public const string pAddressLegal = "AddressLegal";

        /// <summary>
        /// Names of child collections, prefixed with "c". Their properties return the ChildList
        /// field itself, so callers add and remove items on it rather than replacing it.
        /// </summary>
        public const string cMseReferralMedicalCertificates = "MseReferralMedicalCertificates";
        public const string cAccompanyDeseases = "AccompanyDeseases";
        public const string cReferralComplications = "ReferralComplications";

        /// <summary>
        /// Display text for the entity, written in Russian like the other user-facing strings in
        /// this class.
        /// </summary>
        public const string ObjectDescription = "Направление на МСЭ (Устаревшая сущность)";
        /// <summary>
        /// Entity name passed to the base by the public constructor and used by both GetInstance
        /// overloads to request an instance. The casts to MSE_REFERRAL in GetInstance throw if the
        /// object returned for this name is of another type, so the name and this class must stay
        /// paired.
        /// </summary>
        public const string _Entity = "AKUZ.MSE_REFERRAL";

        /// <summary>
        /// Public constructor for a fresh object bound to this class's own entity name.
        /// </summary>
        public MSE_REFERRAL() : base(_Entity)
		{
		}

        /// <summary>
        /// Lets a caller supply the data name. The parameterless KernelGetObject uses it to build a
        /// new object that keeps the current object's DataName instead of resetting to _Entity.
        /// </summary>
        protected MSE_REFERRAL(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Constructor for an object tied to an object description, an apartment and a primary-key
        /// value. The base does the binding, and the three-argument KernelGetObject override
        /// reaches it.
        /// </summary>
        protected MSE_REFERRAL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Deserialization constructor; all state restoration is left to the base, since this class
        /// adds no fields of its own outside Fields.
        /// </summary>
        protected MSE_REFERRAL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Factory hook the base calls with a description, apartment and key. Returning this class
        /// here makes such objects come out as MSE_REFERRAL rather than the base type, which the
        /// casts in GetInstance and callers rely on.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new MSE_REFERRAL(od, apartment, pkValue);
        }

		/// <summary>
		/// Parameterless factory hook; passing the current DataName means the created object
		/// carries the same entity name as this one.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new MSE_REFERRAL(DataName);
		}

        /// <summary>
        /// Each field property from here returns the field object, not its value, so callers read
        /// and assign through .Value. Nothing is cached; every call indexes Fields anew.
        /// </summary>
        public StringField RequesterLastName
        {
            get { return (StringField)Fields[aRequesterLastName]; }
        }

        public StringField RequesterFirstName
        {
            get { return (StringField)Fields[aRequesterFirstName]; }
        }

        public StringField RequesterFatherName
        {
            get { return (StringField)Fields[aRequesterFatherName]; }
        }

        /// <summary>
        /// Date-valued fields are exposed as DateTimeField; the birthday, document issue date and
        /// registration time below follow the same pattern.
        /// </summary>
        public DateTimeField RequesterBirthday
        {
            get { return (DateTimeField)Fields[aRequesterBirthday]; }
        }

        public StringField RequesterSnils
        {
            get { return (StringField)Fields[aRequesterSnils]; }
        }

        public StringField RequesterEmail
        {
            get { return (StringField)Fields[aRequesterEmail]; }
        }

        public StringField RequesterPhone
        {
            get { return (StringField)Fields[aRequesterPhone]; }
        }

        public StringField RequesterIdentityCardTypeOther
        {
            get { return (StringField)Fields[aRequesterIdentityCardTypeOther]; }
        }

        public StringField RequesterDocSeries
        {
            get { return (StringField)Fields[aRequesterDocSeries]; }
        }

        public StringField RequesterDocNumber
        {
            get { return (StringField)Fields[aRequesterDocNumber]; }
        }

        public StringField RequesterDocIssueOrgName
        {
            get { return (StringField)Fields[aRequesterDocIssueOrgName]; }
        }

        public DateTimeField RequesterDocIssueDate
        {
            get { return (DateTimeField)Fields[aRequesterDocIssueDate]; }
        }

        /// <summary>
        /// Defaults to true in Initialize, unlike the other three boolean flags, which default to
        /// false.
        /// </summary>
        public BoolField IsRequesterRecipient
        {
            get { return (BoolField)Fields[aIsRequesterRecipient]; }
        }

        /// <summary>
        /// An integer field, so it carries a whole-number value rather than text, unlike
        /// RefferalOrgOGRN, which is kept as a string.
        /// </summary>
        public IntField RefferalOrgNREG
        {
            get { return (IntField)Fields[aRefferalOrgNREG]; }
        }

        public StringField RefferalOrgOGRN
        {
            get { return (StringField)Fields[aRefferalOrgOGRN]; }
        }

        /// <summary>
        /// Initialize sets this to 1 for new objects.
        /// </summary>
        public IntField RefferalOrgTypeID
        {
            get { return (IntField)Fields[aRefferalOrgTypeID]; }
        }

        public StringField RefferalOrgName
        {
            get { return (StringField)Fields[aRefferalOrgName]; }
        }

        public DateTimeField RegistrationDatetime
        {
            get { return (DateTimeField)Fields[aRegistrationDatetime]; }
        }

        public StringField LastName
        {
            get { return (StringField)Fields[aLastName]; }
        }

        public StringField FirstName
        {
            get { return (StringField)Fields[aFirstName]; }
        }

        public StringField FatherName
        {
            get { return (StringField)Fields[aFatherName]; }
        }

        public DateTimeField Birthday
        {
            get { return (DateTimeField)Fields[aBirthday]; }
        }

        public StringField Snils
        {
            get { return (StringField)Fields[aSnils]; }
        }

        public StringField Email
        {
            get { return (StringField)Fields[aEmail]; }
        }

        public StringField Phone
        {
            get { return (StringField)Fields[aPhone]; }
        }

        public StringField IdentityCardTypeOther
        {
            get { return (StringField)Fields[aIdentityCardTypeOther]; }
        }

        public StringField DocNumber
        {
            get { return (StringField)Fields[aDocNumber]; }
        }

        public StringField DocSeries
        {
            get { return (StringField)Fields[aDocSeries]; }
        }

        public StringField DocIssueOrgName
        {
            get { return (StringField)Fields[aDocIssueOrgName]; }
        }

        public DateTimeField DocIssueDate
        {
            get { return (DateTimeField)Fields[aDocIssueDate]; }
        }

        /// <summary>
        /// Integer field; it is not tied here to the Disability choice field, and no code in this
        /// class relates the two.
        /// </summary>
        public IntField DegreeOfDisability
        {
            get { return (IntField)Fields[aDegreeOfDisability]; }
        }

        public StringField Profession
        {
            get { return (StringField)Fields[aProfession]; }
        }

        public StringField OrgNameAndAddress
        {
            get { return (StringField)Fields[aOrgNameAndAddress]; }
        }

        public StringField CharacterOfWork
        {
            get { return (StringField)Fields[aCharacterOfWork]; }
        }

        public StringField Speciality
        {
            get { return (StringField)Fields[aSpeciality]; }
        }

        public StringField MainProfessionQualification
        {
            get { return (StringField)Fields[aMainProfessionQualification]; }
        }

        public StringField InstitutNameAndAddress
        {
            get { return (StringField)Fields[aInstitutNameAndAddress]; }
        }

        public StringField Number
        {
            get { return (StringField)Fields[aNumber]; }
        }

        public StringField EducationSpeciality
        {
            get { return (StringField)Fields[aEducationSpeciality]; }
        }

        /// <summary>
        /// Integer field, so it holds a whole number rather than a DateTimeField value like the
        /// other date-related fields.
        /// </summary>
        public IntField OnTreatmentSince
        {
            get { return (IntField)Fields[aOnTreatmentSince]; }
        }

        public StringField DiseaseHistory
        {
            get { return (StringField)Fields[aDiseaseHistory]; }
        }

        public StringField AnamnesisTalrafen
        {
            get { return (StringField)Fields[aAnamnesisTalrafen]; }
        }

        /// <summary>
        /// IsWorker, IsMilitaryAge and IsLiable are all set to false in Initialize, so a new object
        /// never starts with them unset.
        /// </summary>
        public BoolField IsWorker
        {
            get { return (BoolField)Fields[aIsWorker]; }
        }

        public BoolField IsMilitaryAge
        {
            get { return (BoolField)Fields[aIsMilitaryAge]; }
        }

        public BoolField IsLiable
        {
            get { return (BoolField)Fields[aIsLiable]; }
        }

        public StringField RehabilitationResults
        {
            get { return (StringField)Fields[aRehabilitationResults]; }
        }

        public StringField PatientCondition
        {
            get { return (StringField)Fields[aPatientCondition]; }
        }

        public StringField AdditionalResearchResults
        {
            get { return (StringField)Fields[aAdditionalResearchResults]; }
        }

        public DecimalField Weight
        {
            get { return (DecimalField)Fields[aWeight]; }
        }

        public DecimalField Height
        {
            get { return (DecimalField)Fields[aHeight]; }
        }

        /// <summary>
        /// Stored as its own decimal field; this class never computes it from Weight and Height, so
        /// callers must keep it consistent themselves.
        /// </summary>
        public DecimalField BodyMassIndex
        {
            get { return (DecimalField)Fields[aBodyMassIndex]; }
        }

        public StringField ReferralPurposeAnother
        {
            get { return (StringField)Fields[aReferralPurposeAnother]; }
        }

        public StringField RehabilitationActivities
        {
            get { return (StringField)Fields[aRehabilitationActivities]; }
        }

        public StringField MedicalCommissionChairman
        {
            get { return (StringField)Fields[aMedicalCommissionChairman]; }
        }

        public StringField MedicalCommissionMember1
        {
            get { return (StringField)Fields[aMedicalCommissionMember1]; }
        }

        public StringField MedicalCommissionMember2
        {
            get { return (StringField)Fields[aMedicalCommissionMember2]; }
        }

        public StringField MedicalCommissionMember3
        {
            get { return (StringField)Fields[aMedicalCommissionMember3]; }
        }

        /// <summary>
        /// Start of the fields that record the expert outcome (inspection date, act number,
        /// diagnosis, restrictions, recommendations); none of them gets a default in Initialize.
        /// </summary>
        public DateTimeField InspectionDate
        {
            get { return (DateTimeField)Fields[aInspectionDate]; }
        }

        public StringField MSEActNumber
        {
            get { return (StringField)Fields[aMSEActNumber]; }
        }

        public StringField MSEMkbCode
        {
            get { return (StringField)Fields[aMSEMkbCode]; }
        }

        public StringField MSEDiseaseName
        {
            get { return (StringField)Fields[aMSEDiseaseName]; }
        }

        public StringField MSEAssociatedDiseases
        {
            get { return (StringField)Fields[aMSEAssociatedDiseases]; }
        }

        public StringField MSEComplications
        {
            get { return (StringField)Fields[aMSEComplications]; }
        }

        public StringField BodyFunctionsImpairmentTypes
        {
            get { return (StringField)Fields[aBodyFunctionsImpairmentTypes]; }
        }

        public StringField LifeCategoriesRestrictions
        {
            get { return (StringField)Fields[aLifeCategoriesRestrictions]; }
        }

        public StringField DisabilityCause
        {
            get { return (StringField)Fields[aDisabilityCause]; }
        }

        public StringField ProfessionalCapacityLoss
        {
            get { return (StringField)Fields[aProfessionalCapacityLoss]; }
        }

        public DateTimeField ReassessmentDate
        {
            get { return (DateTimeField)Fields[aReassessmentDate]; }
        }

        public StringField MedicalRehabilitationRecommendations
        {
            get { return (StringField)Fields[aMedicalRehabilitationRecommendations]; }
        }

        public StringField SocialRehabilitationRecommendations
        {
            get { return (StringField)Fields[aSocialRehabilitationRecommendations]; }
        }

        public StringField DenialOfDisabilityReasons
        {
            get { return (StringField)Fields[aDenialOfDisabilityReasons]; }
        }

        public DateTimeField ReturnCouponDate
        {
            get { return (DateTimeField)Fields[aReturnCouponDate]; }
        }

        public StringField MSEHead
        {
            get { return (StringField)Fields[aMSEHead]; }
        }

        public StringField RepresentFIO
        {
            get { return (StringField)Fields[aRepresentFIO]; }
        }

        /// <summary>
        /// Choice field defaulted to _ExaminationTypeID._1, value 1, in Initialize.
        /// </summary>
        public ChoiceField ExaminationTypeID
        {
            get { return (ChoiceField)Fields[chExaminationTypeID]; }
        }

        /// <summary>
        /// Choice field defaulted to _ExamPlace._1, value 1, in Initialize; its codes run from 1 to
        /// 5.
        /// </summary>
        public ChoiceField ExamPlace
        {
            get { return (ChoiceField)Fields[chExamPlace]; }
        }

        /// <summary>
        /// Choice field defaulted to _Disability._5, value 5, in Initialize; its codes run from 1
        /// to 5.
        /// </summary>
        public ChoiceField Disability
        {
            get { return (ChoiceField)Fields[chDisability]; }
        }

        /// <summary>
        /// Codes 1 to 3 are listed in _Group; Initialize gives it no default.
        /// </summary>
        public ChoiceField Group
        {
            get { return (ChoiceField)Fields[chGroup]; }
        }

        /// <summary>
        /// Holds bit flags rather than a single code. Normal, LowWeight, HighWeight, LowHeight and
        /// HighHeight each test one bit, and InternalValidate checks the combinations. Initialize
        /// sets it to 0, meaning no flag is set.
        /// </summary>
        public ChoiceField PhysicalEvaluation
        {
            get { return (ChoiceField)Fields[chPhysicalEvaluation]; }
        }

        public ChoiceField PsychophysiologicalEnduranceEvaluation
        {
            get { return (ChoiceField)Fields[chPsychophysiologicalEnduranceEvaluation]; }
        }

        public ChoiceField EmotionalStabilityEvaluation
        {
            get { return (ChoiceField)Fields[chEmotionalStabilityEvaluation]; }
        }

        public ChoiceField ClinicalPrognosis
        {
            get { return (ChoiceField)Fields[chClinicalPrognosis]; }
        }

        public ChoiceField RehabilitationPotential
        {
            get { return (ChoiceField)Fields[chRehabilitationPotential]; }
        }

        public ChoiceField RehabilitationForecast
        {
            get { return (ChoiceField)Fields[chRehabilitationForecast]; }
        }

        /// <summary>
        /// Its codes in _ReferralPurpose are powers of two from 1 to 32, so they can be combined by
        /// OR. Zero is the unset value that Initialize assigns and InternalValidate rejects, which
        /// forces a choice before validation passes.
        /// </summary>
        public ChoiceField ReferralPurpose
        {
            get { return (ChoiceField)Fields[chReferralPurpose]; }
        }

        /// <summary>
        /// Codes 0 to 3 are listed in _MSEDisabledDecision; Initialize sets no default.
        /// </summary>
        public ChoiceField MSEDisabledDecision
        {
            get { return (ChoiceField)Fields[chMSEDisabledDecision]; }
        }

        /// <summary>
        /// Defaulted to _State._0, value 0, in Initialize; the other codes are 1 to 3.
        /// </summary>
        public ChoiceField State
        {
            get { return (ChoiceField)Fields[chState]; }
        }

        /// <summary>
        /// Reference properties read the raw Value and cast it to the target type. The setter
        /// writes the value straight into the field with no check in this class, so any validation
        /// belongs to the field or the base.
        /// </summary>
        public ENUMS RequesterSex
        {
            get { return (ENUMS)Fields[pRequesterSex].Value; }
            set { Fields[pRequesterSex].Value = value; }
        }

        /// <summary>
        /// Identity document type of the requester, parallel to IdentityCardTypeID for the second
        /// person.
        /// </summary>
        public MSE_REFERRAL_DOC_TYPE RequesterIdentityCardTypeID
        {
            get { return (MSE_REFERRAL_DOC_TYPE)Fields[pRequesterIdentityCardTypeID].Value; }
            set { Fields[pRequesterIdentityCardTypeID].Value = value; }
        }

        /// <summary>
        /// Real and legal addresses are two independent PATIENT_ADDRESS references; setting one
        /// does not copy into the other.
        /// </summary>
        public PATIENT_ADDRESS RequesterAddressReal
        {
            get { return (PATIENT_ADDRESS)Fields[pRequesterAddressReal].Value; }
            set { Fields[pRequesterAddressReal].Value = value; }
        }

        public PATIENT_ADDRESS RequesterAddressLegal
        {
            get { return (PATIENT_ADDRESS)Fields[pRequesterAddressLegal].Value; }
            set { Fields[pRequesterAddressLegal].Value = value; }
        }

        /// <summary>
        /// Target of the referral, typed as MSE_REFERRAL_BUREAU; the getter's cast throws if the
        /// field holds another entity type.
        /// </summary>
        public MSE_REFERRAL_BUREAU TargetOrganization
        {
            get { return (MSE_REFERRAL_BUREAU)Fields[pTargetOrganization].Value; }
            set { Fields[pTargetOrganization].Value = value; }
        }

        /// <summary>
        /// Sex, IdentityCardTypeID, AddressReal and AddressLegal mirror the requester-prefixed
        /// references for the second person on the referral.
        /// </summary>
        public ENUMS Sex
        {
            get { return (ENUMS)Fields[pSex].Value; }
            set { Fields[pSex].Value = value; }
        }

        public MSE_REFERRAL_DOC_TYPE IdentityCardTypeID
        {
            get { return (MSE_REFERRAL_DOC_TYPE)Fields[pIdentityCardTypeID].Value; }
            set { Fields[pIdentityCardTypeID].Value = value; }
        }

        public PATIENT_ADDRESS AddressReal
        {
            get { return (PATIENT_ADDRESS)Fields[pAddressReal].Value; }
            set { Fields[pAddressReal].Value = value; }
        }

        public PATIENT_ADDRESS AddressLegal
        {
            get { return (PATIENT_ADDRESS)Fields[pAddressLegal].Value; }
            set { Fields[pAddressLegal].Value = value; }
        }

        /// <summary>
        /// Child collection returned as the ChildList field itself; the getter never creates or
        /// replaces the list.
        /// </summary>
        public ChildList MseReferralMedicalCertificates
        {
            get { return (ChildList)Fields[cMseReferralMedicalCertificates]; }
        }

        public ChildList AccompanyDeseases
        {
            get { return (ChildList)Fields[cAccompanyDeseases]; }
        }

        public ChildList ReferralComplications
        {
            get { return (ChildList)Fields[cReferralComplications]; }
        }

        /// <summary>
        /// Creates or fetches an instance by entity name. With an apartment it delegates to
        /// apartment.GetInstance; without one it uses the inherited static GetInstance. Calling
        /// GetInstance() therefore means isNew true and no apartment, that is GetInstance(_Entity,
        /// true) on the base, cast to this class.
        /// </summary>
        public static MSE_REFERRAL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment != null ? (MSE_REFERRAL)apartment.GetInstance(_Entity, isNew) : (MSE_REFERRAL)GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key, with the same apartment-or-static choice as the other overload. A
        /// bool argument always binds to the isNew overload, since bool is a better match than
        /// object, so a key of type bool cannot be passed through this method.
        /// </summary>
        public static MSE_REFERRAL GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment != null ? (MSE_REFERRAL)apartment.GetInstance(_Entity, primaryKey) : (MSE_REFERRAL)GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// The five flag properties mask PhysicalEvaluation.Value with 0x01, 0x02, 0x04, 0x08 and
        /// 0x10, the same values as _PhysicalEvaluation. For example, Value 0x05 gives Normal true,
        /// HighWeight true and the other three false.
        /// </summary>
        public bool Normal
        {
            get { return (PhysicalEvaluation.Value & 0x01) != 0; }
        }
        public bool LowWeight
        {
            get { return (PhysicalEvaluation.Value & 0x02) != 0; }
        }
        public bool HighWeight
        {
            get { return (PhysicalEvaluation.Value & 0x04) != 0; }
        }
        public bool LowHeight
        {
            get { return (PhysicalEvaluation.Value & 0x08) != 0; }
        }
        public bool HighHeight
        {
            get { return (PhysicalEvaluation.Value & 0x10) != 0; }
        }

        #region Инициализация и сущность

        /// <summary>
        /// Sets defaults for a new object. base.Initialize runs first, so any field the base also
        /// defaults ends up with the value assigned here.
        /// </summary>
        protected override void Initialize()
		{
			base.Initialize();

			IsLiable.Value = false;
			IsMilitaryAge.Value = false;
			IsWorker.Value = false;
            // The requester defaults to being the recipient as well.
            IsRequesterRecipient.Value = true;

            // Choice defaults are written through the named constants, so changing a code in a
            // nested class changes the default too.
            State.Value = _State._0;
            // Left at zero on purpose: validation reports ReferralPurpose as missing until a real
            // code is chosen.
            ReferralPurpose.Value = 0;
			// The organization type starts at 1; there is no nested code class for it in this
			// class.
			RefferalOrgTypeID.Value = 1;
			Disability.Value = _Disability._5;
			// DirectionPerpose and pDirectionPerpose are inherited. The value comes from
			// BaseEnumHolder.CurrentHolder, keyed by that name, the code 1 and this object's
			// Apartment, so it depends on the apartment being available at this point.
			DirectionPerpose = BaseEnumHolder.CurrentHolder[pDirectionPerpose, 1, Apartment];
			ExaminationTypeID.Value = _ExaminationTypeID._1;
			ExamPlace.Value = _ExamPlace._1;
            // Zero clears all five physical flags, so every flag property reads false and the
            // physical checks in InternalValidate pass.
            PhysicalEvaluation.Value = 0;
		}

        #region РЕКВИЗИТЫ

        /// <summary>
        /// Реализация метода получения обязательных реквизитов
        /// </summary>
        /// <param name="context">Контекст проверки</param>
        /// <returns>Коллекция реквизитов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base's required set and adds sichReferralPurpose only when the
            // context is a ValidationContext. Any other context gets the base set unchanged.
            PathsCollection res = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                res.Add(sichReferralPurpose);
            }
            return res;
        }

        #endregion РЕКВИЗИТЫ
        
        #region Проверки
        /// <summary>
        /// Реализация внутренней логической проверки данных, введённых пользователем
        /// </summary>
        /// <param name="context">Контекст проверки</param>
        /// <returns>Коллекция ошибок</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Begins with the base's errors and adds this class's, so base checks always run first
            // and their entries are kept.
            var esb = base.InternalValidate(context);

            //по полю Цель направления
            if (ReferralPurpose.Value == 0)
                esb[this, sichReferralPurpose] = "Обязательное поле";


            //Если одновременно выбрано Нормальное физическое развитие и одно из (Низкая масса тела; Избыток массы тела; Низкий рост; Высокий рост)
            StringBuilder messageErrorSB = new StringBuilder();
            // The physical-development checks build one combined message in a StringBuilder,
            // because a single assignment to the sichPhysicalEvaluation entry then carries every
            // problem found.
            if (Normal)
            {
                // For example, Value 0x03 sets both Normal and LowWeight, so this branch adds the
                // first message.
                if (LowWeight || HighWeight || LowHeight || HighHeight)
                {
                    messageErrorSB
                        .Append("У пациента с отклонением физического развития, не может быть нормального физического развития. ");
                }
            }
            // With Value 0x06, LowWeight and HighWeight are both set and this message is added.
            // With 0x1F all three messages are appended in order.
            if (LowWeight && HighWeight)
            {
                messageErrorSB.Append("У пациента не может быть одновременно избытка и дефицита массы тела.");
            }
            if (LowHeight && HighHeight)
            {
                messageErrorSB.Append("Пациент не может быть одновременно высоким и низким. ");
            }
            // The error entry is only written when at least one message was appended; with no
            // conflicting flags, including Value 0, nothing is added for this path.
            if (messageErrorSB.Length > 0)
            {
                esb[this, sichPhysicalEvaluation] = messageErrorSB.ToString();
            }
            return esb;
        }
        #endregion Проверки

        #endregion Инициализация и сущность

        #region Реквизиты сущности

		/// <summary>
		/// Static path objects, one per a-prefixed key, built once per type from the same string
		/// constants. They identify a field when reporting validation errors or listing required
		/// attributes, as sichReferralPurpose and sichPhysicalEvaluation do above.
		/// </summary>
		public static readonly StepString siaRequesterLastName = new StepString(aRequesterLastName);
		public static readonly StepString siaRequesterFirstName = new StepString(aRequesterFirstName);
		public static readonly StepString siaRequesterFatherName = new StepString(aRequesterFatherName);
		public static readonly StepString siaRequesterBirthday = new StepString(aRequesterBirthday);
		public static readonly StepString siaRequesterSnils = new StepString(aRequesterSnils);
		public static readonly StepString siaRequesterEmail = new StepString(aRequesterEmail);
		public static readonly StepString siaRequesterPhone = new StepString(aRequesterPhone);
		public static readonly StepString siaRequesterIdentityCardTypeOther = new StepString(aRequesterIdentityCardTypeOther);
		public static readonly StepString siaRequesterDocSeries = new StepString(aRequesterDocSeries);
		public static readonly StepString siaRequesterDocNumber = new StepString(aRequesterDocNumber);
		public static readonly StepString siaRequesterDocIssueOrgName = new StepString(aRequesterDocIssueOrgName);
		public static readonly StepString siaRequesterDocIssueDate = new StepString(aRequesterDocIssueDate);
		public static readonly StepString siaIsRequesterRecipient = new StepString(aIsRequesterRecipient);
		public static readonly StepString siaRefferalOrgNREG = new StepString(aRefferalOrgNREG);
		public static readonly StepString siaRefferalOrgOGRN = new StepString(aRefferalOrgOGRN);
		public static readonly StepString siaRefferalOrgTypeID = new StepString(aRefferalOrgTypeID);
		public static readonly StepString siaRefferalOrgName = new StepString(aRefferalOrgName);
		public static readonly StepString siaRegistrationDatetime = new StepString(aRegistrationDatetime);
		public static readonly StepString siaLastName = new StepString(aLastName);
		public static readonly StepString siaFirstName = new StepString(aFirstName);
		public static readonly StepString siaFatherName = new StepString(aFatherName);
		public static readonly StepString siaBirthday = new StepString(aBirthday);
		public static readonly StepString siaSnils = new StepString(aSnils);
		public static readonly StepString siaEmail = new StepString(aEmail);
		public static readonly StepString siaPhone = new StepString(aPhone);
		public static readonly StepString siaIdentityCardTypeOther = new StepString(aIdentityCardTypeOther);
		public static readonly StepString siaDocNumber = new StepString(aDocNumber);
		public static readonly StepString siaDocSeries = new StepString(aDocSeries);
		public static readonly StepString siaDocIssueOrgName = new StepString(aDocIssueOrgName);
		public static readonly StepString siaDocIssueDate = new StepString(aDocIssueDate);
		public static readonly StepString siaDegreeOfDisability = new StepString(aDegreeOfDisability);
		public static readonly StepString siaProfession = new StepString(aProfession);
		public static readonly StepString siaOrgNameAndAddress = new StepString(aOrgNameAndAddress);
		public static readonly StepString siaCharacterOfWork = new StepString(aCharacterOfWork);
		public static readonly StepString siaSpeciality = new StepString(aSpeciality);
		public static readonly StepString siaMainProfessionQualification = new StepString(aMainProfessionQualification);
		public static readonly StepString siaInstitutNameAndAddress = new StepString(aInstitutNameAndAddress);
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString siaEducationSpeciality = new StepString(aEducationSpeciality);
		public static readonly StepString siaOnTreatmentSince = new StepString(aOnTreatmentSince);
		public static readonly StepString siaDiseaseHistory = new StepString(aDiseaseHistory);
		public static readonly StepString siaAnamnesisTalrafen = new StepString(aAnamnesisTalrafen);
		public static readonly StepString siaIsWorker = new StepString(aIsWorker);
		public static readonly StepString siaIsMilitaryAge = new StepString(aIsMilitaryAge);
		public static readonly StepString siaIsLiable = new StepString(aIsLiable);
		public static readonly StepString siaRehabilitationResults = new StepString(aRehabilitationResults);
		public static readonly StepString siaPatientCondition = new StepString(aPatientCondition);
		public static readonly StepString siaAdditionalResearchResults = new StepString(aAdditionalResearchResults);
		public static readonly StepString siaWeight = new StepString(aWeight);
		public static readonly StepString siaHeight = new StepString(aHeight);
		public static readonly StepString siaBodyMassIndex = new StepString(aBodyMassIndex);
		public static readonly StepString siaReferralPurposeAnother = new StepString(aReferralPurposeAnother);
		public static readonly StepString siaRehabilitationActivities = new StepString(aRehabilitationActivities);
		public static readonly StepString siaMedicalCommissionChairman = new StepString(aMedicalCommissionChairman);
		public static readonly StepString siaMedicalCommissionMember1 = new StepString(aMedicalCommissionMember1);
		public static readonly StepString siaMedicalCommissionMember2 = new StepString(aMedicalCommissionMember2);
		public static readonly StepString siaMedicalCommissionMember3 = new StepString(aMedicalCommissionMember3);
		public static readonly StepString siaInspectionDate = new StepString(aInspectionDate);
		public static readonly StepString siaMSEActNumber = new StepString(aMSEActNumber);
		public static readonly StepString siaMSEMkbCode = new StepString(aMSEMkbCode);
		public static readonly StepString siaMSEDiseaseName = new StepString(aMSEDiseaseName);
		public static readonly StepString siaMSEAssociatedDiseases = new StepString(aMSEAssociatedDiseases);
		public static readonly StepString siaMSEComplications = new StepString(aMSEComplications);
		public static readonly StepString siaBodyFunctionsImpairmentTypes = new StepString(aBodyFunctionsImpairmentTypes);
		public static readonly StepString siaLifeCategoriesRestrictions = new StepString(aLifeCategoriesRestrictions);
		public static readonly StepString siaDisabilityCause = new StepString(aDisabilityCause);
		public static readonly StepString siaProfessionalCapacityLoss = new StepString(aProfessionalCapacityLoss);
		public static readonly StepString siaReassessmentDate = new StepString(aReassessmentDate);
		public static readonly StepString siaMedicalRehabilitationRecommendations = new StepString(aMedicalRehabilitationRecommendations);
		public static readonly StepString siaSocialRehabilitationRecommendations = new StepString(aSocialRehabilitationRecommendations);
		public static readonly StepString siaDenialOfDisabilityReasons = new StepString(aDenialOfDisabilityReasons);
		public static readonly StepString siaReturnCouponDate = new StepString(aReturnCouponDate);
		public static readonly StepString siaMSEHead = new StepString(aMSEHead);
		public static readonly StepString siaRepresentFIO = new StepString(aRepresentFIO);

		/// <summary>
		/// Paths for the choice fields; InternalValidate and GetRequiredAttributes use
		/// sichReferralPurpose and sichPhysicalEvaluation from this group.
		/// </summary>
		public static readonly StepString sichExaminationTypeID = new StepString(chExaminationTypeID);
		public static readonly StepString sichExamPlace = new StepString(chExamPlace);
		public static readonly StepString sichDisability = new StepString(chDisability);
		public static readonly StepString sichGroup = new StepString(chGroup);
		public static readonly StepString sichPhysicalEvaluation = new StepString(chPhysicalEvaluation);
		public static readonly StepString sichPsychophysiologicalEnduranceEvaluation = new StepString(chPsychophysiologicalEnduranceEvaluation);
		public static readonly StepString sichEmotionalStabilityEvaluation = new StepString(chEmotionalStabilityEvaluation);
		public static readonly StepString sichClinicalPrognosis = new StepString(chClinicalPrognosis);
		public static readonly StepString sichRehabilitationPotential = new StepString(chRehabilitationPotential);
		public static readonly StepString sichRehabilitationForecast = new StepString(chRehabilitationForecast);
		public static readonly StepString sichReferralPurpose = new StepString(chReferralPurpose);
		public static readonly StepString sichMSEDisabledDecision = new StepString(chMSEDisabledDecision);
		public static readonly StepString sichState = new StepString(chState);

		/// <summary>
		/// Paths for the reference fields, one per p-prefixed key.
		/// </summary>
		public static readonly StepString sipRequesterSex = new StepString(pRequesterSex);
		public static readonly StepString sipRequesterIdentityCardTypeID = new StepString(pRequesterIdentityCardTypeID);
		public static readonly StepString sipRequesterAddressReal = new StepString(pRequesterAddressReal);
		public static readonly StepString sipRequesterAddressLegal = new StepString(pRequesterAddressLegal);
		public static readonly StepString sipTargetOrganization = new StepString(pTargetOrganization);
		public static readonly StepString sipSex = new StepString(pSex);
		public static readonly StepString sipIdentityCardTypeID = new StepString(pIdentityCardTypeID);
		public static readonly StepString sipAddressReal = new StepString(pAddressReal);
		public static readonly StepString sipAddressLegal = new StepString(pAddressLegal);
        /// <summary>
        /// Paths for the three child collections, one per c-prefixed key.
        /// </summary>
        public static readonly StepString sicMseReferralMedicalCertificates = new StepString(cMseReferralMedicalCertificates);
        public static readonly StepString sicAccompanyDeseases = new StepString(cAccompanyDeseases);
        public static readonly StepString sicReferralComplications = new StepString(cReferralComplications);


        /// <summary>
        /// Codes for ClinicalPrognosis: consecutive values 1 to 4, a single choice rather than bit
        /// flags.
        /// </summary>
        public static class _ClinicalPrognosis
        {
            public const int _1 = 0x01;
            public const int _2 = 0x02;
            public const int _3 = 0x03;
            public const int _4 = 0x04;
        }

        /// <summary>
        /// Codes for Disability. _5 is listed first and is the value Initialize assigns.
        /// </summary>
        public static class _Disability
        {
            public const int _5 = 0x05;
            public const int _1 = 0x01;
            public const int _2 = 0x02;
            public const int _3 = 0x03;
            public const int _4 = 0x04;
        }

        /// <summary>
        /// Two codes, 1 and 2, for EmotionalStabilityEvaluation.
        /// </summary>
        public static class _EmotionalStabilityEvaluation
        {
            public const int _1 = 0x01;
            public const int _2 = 0x02;
        }

        /// <summary>
        /// Codes 1 to 5 for ExamPlace; _1 is the default set in Initialize.
        /// </summary>
        public static class _ExamPlace
        {
            public const int _1 = 0x01;
            public const int _2 = 0x02;
            public const int _3 = 0x03;
            public const int _4 = 0x04;
            public const int _5 = 0x05;
        }

        /// <summary>
        /// Codes 1 and 2 for ExaminationTypeID; _1 is the default set in Initialize.
        /// </summary>
        public static class _ExaminationTypeID
        {
            public const int _1 = 0x01;
            public const int _2 = 0x02;
        }

        /// <summary>
        /// Codes 1 to 3 for Group.
        /// </summary>
        public static class _Group
        {
            public const int _1 = 0x01;
            public const int _2 = 0x02;
            public const int _3 = 0x03;
        }

        /// <summary>
        /// Codes for MSEDisabledDecision, starting at 0 unlike most of the other code sets.
        /// </summary>
        public static class _MSEDisabledDecision
        {
            public const int _0 = 0x00;
            public const int _1 = 0x01;
            public const int _2 = 0x02;
            public const int _3 = 0x03;
        }

        /// <summary>
        /// Bit values for PhysicalEvaluation. Each constant's name is its numeric value and matches
        /// a mask in the flag properties, for example _16 is 0x10, tested by HighHeight.
        /// </summary>
        public static class _PhysicalEvaluation
        {
            public const int _1 = 0x01;
            public const int _2 = 0x02;
            public const int _4 = 0x04;
            public const int _8 = 0x08;
            public const int _16 = 0x10;
        }

        /// <summary>
        /// Two codes, 1 and 2, for PsychophysiologicalEnduranceEvaluation.
        /// </summary>
        public static class _PsychophysiologicalEnduranceEvaluation
        {
            public const int _1 = 0x01;
            public const int _2 = 0x02;
        }

        /// <summary>
        /// Bit values for ReferralPurpose, named by their numeric value from 1 to 32. Zero is
        /// absent here, which is why InternalValidate treats it as unset.
        /// </summary>
        public static class _ReferralPurpose
        {
            public const int _1 = 0x01;
            public const int _2 = 0x02;
            public const int _4 = 0x04;
            public const int _8 = 0x08;
            public const int _16 = 0x10;
            public const int _32 = 0x20;
        }

        /// <summary>
        /// Codes 1 to 4 for RehabilitationForecast.
        /// </summary>
        public static class _RehabilitationForecast
        {
            public const int _1 = 0x01;
            public const int _2 = 0x02;
            public const int _3 = 0x03;
            public const int _4 = 0x04;
        }

        /// <summary>
        /// Codes 1 to 3 for RehabilitationPotential.
        /// </summary>
        public static class _RehabilitationPotential
        {
            public const int _1 = 0x01;
            public const int _2 = 0x02;
            public const int _3 = 0x03;
        }

        /// <summary>
        /// Codes 0 to 3 for State; _0 is the default set in Initialize.
        /// </summary>
        public static class _State
        {
            public const int _0 = 0x00;
            public const int _1 = 0x01;
            public const int _2 = 0x02;
            public const int _3 = 0x03;
        }


		#endregion Реквизиты сущности
    }
}
