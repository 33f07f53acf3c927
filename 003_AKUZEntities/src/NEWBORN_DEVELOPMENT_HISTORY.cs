/*
 * Defines a newborn development history record that extends HOSPITAL_RECORD and keeps its data in
 * the inherited Fields collection, keyed by the string constants declared at the top. Each
 * constant has a matching static StepString, which serves as a path when the record lists required
 * attributes and as the key when it reports validation errors. The typed properties only cast the
 * Fields entry stored under their key, so the constants, the StepStrings and the properties must
 * name the same fields. Instances come from the two GetInstance factories, either through
 * BaseObject or through a given Apartment, and from the KernelGetObject overrides, which build
 * this class rather than a base type. Initialize sets a posting date and a name,
 * GetRequiredAttributes and InternalValidate declare and check the mandatory data, and
 * CalculateAttribute builds the NewbornCares list from the hospital records of the current
 * Movement.
 */
using System;
using System.Data;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable works together with the protected constructor that takes SerializationInfo and
	/// StreamingContext, which hands all serialized state to the base class; this class adds no
	/// instance fields of its own to serialize.
	/// </summary>
	[Serializable]	
	public class NEWBORN_DEVELOPMENT_HISTORY : HOSPITAL_RECORD
    {        
        #region Attribuite_identifiers
        /// <summary>
        /// Each attribute constant is the key that the matching property below uses to read Fields,
        /// and the same string is wrapped by a sia StepString further down. If the text of a
        /// constant changes, it must still equal the name under which Fields holds that value, or
        /// the lookup and the validation paths stop matching.
        /// </summary>
        public const string aMalformations = "Malformations";
        public const string aBirthTrauma = "BirthTrauma";
        public const string aPreventionGonoblenorei = "PreventionGonoblenorei";
        public const string aMotherHeredity = "MotherHeredity";
        public const string aFatherHeredity = "FatherHeredity";
        public const string aTransferDate = "TransferDate";
        public const string aDutyMidwife = "DutyMidwife";
        public const string aTransferTime = "TransferTime";
        public const string aWeight = "Weight";
        public const string aHeight = "Height";
        public const string aHeaCircumference = "HeaCircumference";
        public const string aChestCircumference = "ChestCircumference";
        public const string aDateBurn = "DateBurn";
        public const string aTimeBurn = "TimeBurn";
        public const string aPreliminaryMkb = "PreliminaryMkb";
        public const string aPreliminaryDiagnosis = "PreliminaryDiagnosis";
        public const string aChamber = "Chamber";
        public const string aBed = "Bed";
        public const string aMotherLastName = "MotherLastName";
        public const string aMotherBirthdate = "MotherBirthdate";
        public const string aAddress = "Address";
        public const string aNationality = "Nationality";
        public const string aProfession = "Profession";
        public const string aMotherBed = "MotherBed";
        public const string aMotherChamber = "MotherChamber";
        public const string aMidwifeHandedBaby = "MidwifeHandedBaby";
        public const string aReceivingNurse = "ReceivingNurse";
        public const string aEpicrisis = "Epicrisis";
        public const string aDischargeChildCondition = "DischargeChildCondition";
        public const string aRecommendationsGP = "RecommendationsGP";
        public const string aClinicNotificationDate = "ClinicNotificationDate";
        public const string aPregnancyCardNumber = "PregnancyCardNumber";
        public const string aPregnancyNumber = "PregnancyNumber";
        public const string aChildbirthNumber = "ChildbirthNumber";
        public const string aDiseaseDuringChildbirth = "DiseaseDuringChildbirth";
        public const string aFirstStage = "FirstStage";
        public const string aSecondStage = "SecondStage";
        public const string aChildbirthCourseFeatures = "ChildbirthCourseFeatures";
        public const string aAnhydrousInterval = "AnhydrousInterval";
        public const string aAmnioticFluidCharacterization = "AmnioticFluidCharacterization";
        public const string aMotherWorkPlace = "MotherWorkPlace";
        public const string aDischargeDateTime = "DischargeDateTime";
        public const string aDeathDate = "DeathDate";
        public const string aDeathTime = "DeathTime";
        public const string aHistoryNumber = "HistoryNumber";
        public const string aBCGDate = "BCGDate";
        public const string aGHGDate = "GHGDate";
        public const string aDischargeWeight = "DischargeWeight";
        public const string aUmbilicalResidueDropped = "UmbilicalResidueDropped";
        public const string aLastName = "LastName";
        public const string aFirstName = "FirstName";
        public const string aFatherName = "FatherName";
        public const string aMotherFatherName = "MotherFatherName";
        public const string aMotherFirstName = "MotherFirstName";
        public const string aYear = "Year";
        public const string aComplaints = "Complaints";
        public const string aOverallStatus = "OverallStatus";
        public const string aPrescriptions = "Prescriptions";
        public const string aDiseaseDuringPregnancy = "DiseaseDuringPregnancy";
        public const string aMotherPhone = "MotherPhone";
        #endregion
        #region Choice_identifiers
        /// <summary>
        /// Each ch constant names a ChoiceField. The nested class of the same name, with a leading
        /// underscore, lists the integer codes that the choice accepts, here 0 to 2.
        /// </summary>
        public const string chRodzalTransferCondition = "RodzalTransferCondition";
        public static class _RodzalTransferCondition
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// SkinColor uses codes 0 to 2.
		/// </summary>
		public const string chSkinColor = "SkinColor";
		public static class _SkinColor
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// CharacterShout uses four codes, 0 to 3.
		/// </summary>
		public const string chCharacterShout = "CharacterShout";
		public static class _CharacterShout
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

        /// <summary>
        /// BurnState uses five codes, 0 to 4.
        /// </summary>
        public const string chBurnState = "BurnState";
		public static class _BurnState
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

        /// <summary>
        /// FullTermState uses codes 0 to 3.
        /// </summary>
        public const string chFullTermState = "FullTermState";
		public static class _FullTermState
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		/// <summary>
		/// Education uses six codes, 0 to 5.
		/// </summary>
		public const string chEducation = "Education";
		public static class _Education
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}

		/// <summary>
		/// Maritalstatus uses codes 0 to 2.
		/// </summary>
		public const string chMaritalstatus = "Maritalstatus";
		public static class _Maritalstatus
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Unlike the other choices, ChildNumber starts at 1, so its six codes run from 1 to 6 and
		/// 0 is not among them.
		/// </summary>
		public const string chChildNumber = "ChildNumber";
		public static class _ChildNumber
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}

        #endregion
        #region ParentObject_identifiers
        /// <summary>
        /// The p constants name fields that hold references to other objects rather than plain
        /// values. Their properties below read and write Fields[...].Value directly, casting it to
        /// ENUMS or LPU_MAIN.
        /// </summary>
        public const string pFatherBloodGroup = "FatherBloodGroup";
        public const string pFatherRhesus_factor = "FatherRhesus_factor";
        public const string pBloodGroup = "BloodGroup";
        public const string pRhesus_factor = "Rhesus_factor";
        public const string pSex = "Sex";
        public const string pMotherBloodGroup = "MotherBloodGroup";
        public const string pMotherRhesus_factor = "MotherRhesus_factor";
        public const string pChildrenClinic = "ChildrenClinic";
        public const string pWomenConsultation = "WomenConsultation";
        #endregion
        #region ChildList_identifiers
        /// <summary>
        /// The c constants name child lists. Two of them are read straight from Fields, while
        /// NewbornCares is read through GetAttribute and filled by CalculateAttribute.
        /// </summary>
        public const string cApgarAssessmentOfNewborns = "ApgarAssessmentOfNewborns";
        /// <summary>
        /// The doubled trailing s is part of the key itself, and the property below uses the same
        /// spelling, so both must change together.
        /// </summary>
        public const string cNewbornPrintDocumentss = "NewbornPrintDocumentss";
        public const string cNewbornCares = "NewbornCares";
        #endregion
   
        /// <summary>
        /// One StepString is built per identifier when the type initializes. They are what
        /// PathsCollection entries and the ValidateErrorsCollection indexer take, so required-field
        /// lists and error messages refer to fields by these objects rather than by raw strings.
        /// </summary>
        public static readonly StepString siaMalformations = new StepString(aMalformations);
        public static readonly StepString siaBirthTrauma = new StepString(aBirthTrauma);
        public static readonly StepString siaPreventionGonoblenorei = new StepString(aPreventionGonoblenorei);
        public static readonly StepString siaMotherHeredity = new StepString(aMotherHeredity);
        public static readonly StepString siaFatherHeredity = new StepString(aFatherHeredity);
        public static readonly StepString siaTransferDate = new StepString(aTransferDate);
        public static readonly StepString siaDutyMidwife = new StepString(aDutyMidwife);
        public static readonly StepString siaTransferTime = new StepString(aTransferTime);
        public static readonly StepString siaWeight = new StepString(aWeight);
        public static readonly StepString siaHeight = new StepString(aHeight);
        public static readonly StepString siaHeaCircumference = new StepString(aHeaCircumference);
        public static readonly StepString siaChestCircumference = new StepString(aChestCircumference);
        public static readonly StepString siaDateBurn = new StepString(aDateBurn);
        public static readonly StepString siaTimeBurn = new StepString(aTimeBurn);
        public static readonly StepString siaPreliminaryMkb = new StepString(aPreliminaryMkb);
        public static readonly StepString siaPreliminaryDiagnosis = new StepString(aPreliminaryDiagnosis);
        public static readonly StepString siaChamber = new StepString(aChamber);
        public static readonly StepString siaBed = new StepString(aBed);
        public static readonly StepString siaMotherLastName = new StepString(aMotherLastName);
        public static readonly StepString siaMotherBirthdate = new StepString(aMotherBirthdate);
        public static readonly StepString siaAddress = new StepString(aAddress);
        public static readonly StepString siaNationality = new StepString(aNationality);
        public static readonly StepString siaProfession = new StepString(aProfession);
        public static readonly StepString siaMotherBed = new StepString(aMotherBed);
        public static readonly StepString siaMotherChamber = new StepString(aMotherChamber);
        public static readonly StepString siaMidwifeHandedBaby = new StepString(aMidwifeHandedBaby);
        public static readonly StepString siaReceivingNurse = new StepString(aReceivingNurse);
        public static readonly StepString siaEpicrisis = new StepString(aEpicrisis);
        public static readonly StepString siaDischargeChildCondition = new StepString(aDischargeChildCondition);
        public static readonly StepString siaRecommendationsGP = new StepString(aRecommendationsGP);
        public static readonly StepString siaClinicNotificationDate = new StepString(aClinicNotificationDate);
        public static readonly StepString siaPregnancyCardNumber = new StepString(aPregnancyCardNumber);
        public static readonly StepString siaPregnancyNumber = new StepString(aPregnancyNumber);
        public static readonly StepString siaChildbirthNumber = new StepString(aChildbirthNumber);
        public static readonly StepString siaDiseaseDuringChildbirth = new StepString(aDiseaseDuringChildbirth);
        public static readonly StepString siaFirstStage = new StepString(aFirstStage);
        public static readonly StepString siaSecondStage = new StepString(aSecondStage);
        public static readonly StepString siaChildbirthCourseFeatures = new StepString(aChildbirthCourseFeatures);
        public static readonly StepString siaAnhydrousInterval = new StepString(aAnhydrousInterval);
        public static readonly StepString siaAmnioticFluidCharacterization = new StepString(aAmnioticFluidCharacterization);
        public static readonly StepString siaMotherWorkPlace = new StepString(aMotherWorkPlace);
        public static readonly StepString siaDischargeDateTime = new StepString(aDischargeDateTime);
        public static readonly StepString siaDeathDate = new StepString(aDeathDate);
        public static readonly StepString siaDeathTime = new StepString(aDeathTime);
        public static readonly StepString siaHistoryNumber = new StepString(aHistoryNumber);
        public static readonly StepString siaBCGDate = new StepString(aBCGDate);
        public static readonly StepString siaGHGDate = new StepString(aGHGDate);
        public static readonly StepString siaDischargeWeight = new StepString(aDischargeWeight);
        public static readonly StepString siaUmbilicalResidueDropped = new StepString(aUmbilicalResidueDropped);
        public static readonly StepString siaLastName = new StepString(aLastName);
        public static readonly StepString siaFirstName = new StepString(aFirstName);
        public static readonly StepString siaFatherName = new StepString(aFatherName);
        public static readonly StepString siaMotherFatherName = new StepString(aMotherFatherName);
        public static readonly StepString siaMotherFirstName = new StepString(aMotherFirstName);
        public static readonly StepString siaYear = new StepString(aYear);
        public static readonly StepString siaComplaints = new StepString(aComplaints);
        public static readonly StepString siaOverallStatus = new StepString(aOverallStatus);
        public static readonly StepString siaPrescriptions = new StepString(aPrescriptions);
        public static readonly StepString siaDiseaseDuringPregnancy = new StepString(aDiseaseDuringPregnancy);
        public static readonly StepString siaMotherPhone = new StepString(aMotherPhone);
        /// <summary>
        /// The sich, sip and sic StepStrings follow the same scheme for choice, parent-object and
        /// child-list identifiers. For example, sipChildrenClinic is used both as a required path
        /// and as an error key.
        /// </summary>
        public static readonly StepString sichRodzalTransferCondition = new StepString(chRodzalTransferCondition);
        public static readonly StepString sichSkinColor = new StepString(chSkinColor);
        public static readonly StepString sichCharacterShout = new StepString(chCharacterShout);
        public static readonly StepString sichBurnState = new StepString(chBurnState);
        public static readonly StepString sichFullTermState = new StepString(chFullTermState);
        public static readonly StepString sichEducation = new StepString(chEducation);
        public static readonly StepString sichMaritalstatus = new StepString(chMaritalstatus);
        public static readonly StepString sichChildNumber = new StepString(chChildNumber);
        public static readonly StepString sipFatherBloodGroup = new StepString(pFatherBloodGroup);
        public static readonly StepString sipFatherRhesus_factor = new StepString(pFatherRhesus_factor);
        public static readonly StepString sipBloodGroup = new StepString(pBloodGroup);
        public static readonly StepString sipRhesus_factor = new StepString(pRhesus_factor);
        public static readonly StepString sipSex = new StepString(pSex);
        public static readonly StepString sipMotherBloodGroup = new StepString(pMotherBloodGroup);
        public static readonly StepString sipMotherRhesus_factor = new StepString(pMotherRhesus_factor);
        public static readonly StepString sipChildrenClinic = new StepString(pChildrenClinic);
        public static readonly StepString sipWomenConsultation = new StepString(pWomenConsultation);
        public static readonly StepString sicApgarAssessmentOfNewborns = new StepString(cApgarAssessmentOfNewborns);
        public static readonly StepString sicNewbornPrintDocumentss = new StepString(cNewbornPrintDocumentss);
        public static readonly StepString sicNewbornCares = new StepString(cNewbornCares);

        public const string ObjectDescription = @"История развития новорожденного";
	    /// <summary>
	    /// _Entity is the name that both GetInstance overloads pass on. The default constructor
	    /// repeats the same literal instead of using this constant, so the two must be kept equal.
	    /// </summary>
	    public const string _Entity = "AKUZ.NEWBORN_DEVELOPMENT_HISTORY";
        
        /// <summary>
        /// The public parameterless constructor binds the instance to the entity name. The same
        /// literal is stored in _Entity.
        /// </summary>
        public NEWBORN_DEVELOPMENT_HISTORY() : base("AKUZ.NEWBORN_DEVELOPMENT_HISTORY") { }
        
        /// <summary>
        /// KernelGetObject() calls this constructor with the current DataName, so the new object
        /// gets the same data name as the one that creates it.
        /// </summary>
        protected NEWBORN_DEVELOPMENT_HISTORY(string DataName) : base(DataName) { }
        
        /// <summary>
        /// KernelGetObject with a description, apartment and key calls this constructor, passing
        /// all three arguments unchanged to HOSPITAL_RECORD.
        /// </summary>
        protected NEWBORN_DEVELOPMENT_HISTORY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base (od, apartment, pkValue) { }
        protected NEWBORN_DEVELOPMENT_HISTORY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	    
        /// <summary>
        /// This override returns a NEWBORN_DEVELOPMENT_HISTORY built from the given description,
        /// apartment and primary key, so objects made through this hook have this type and expose
        /// the typed properties below.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
		    return new NEWBORN_DEVELOPMENT_HISTORY(od, apartment,pkValue);
	    }
	    
        /// <summary>
        /// This override returns a new instance with the same DataName as this one, using the
        /// protected string constructor.
        /// </summary>
        protected override BaseObject KernelGetObject() {
		    return new NEWBORN_DEVELOPMENT_HISTORY(DataName);
        }
        #region Attribuite_fields
        /// <summary>
        /// Each attribute property returns the field object, not its value. Callers read .Value or
        /// test .IsNull, as InternalValidate does. The cast assumes Fields stores a field of
        /// exactly this kind under the key; any other type throws InvalidCastException.
        /// </summary>
        public StringField Malformations { 
			get{ return (StringField)Fields[aMalformations]; }
		}
        
		public StringField BirthTrauma { 
			get{ return (StringField)Fields[aBirthTrauma]; }
		}
        
		public StringField PreventionGonoblenorei { 
			get{ return (StringField)Fields[aPreventionGonoblenorei]; }
		}
        
		public StringField MotherHeredity { 
			get{ return (StringField)Fields[aMotherHeredity]; }
		}
        
		public StringField FatherHeredity { 
			get{ return (StringField)Fields[aFatherHeredity]; }
		}
        
		/// <summary>
		/// TransferDate and TransferTime are two separate DateTimeField entries. Nothing here
		/// combines them into one value.
		/// </summary>
		public DateTimeField TransferDate { 
			get{ return (DateTimeField)Fields[aTransferDate]; }
		}
        
		public StringField DutyMidwife { 
			get{ return (StringField)Fields[aDutyMidwife]; }
		}
        
		public DateTimeField TransferTime { 
			get{ return (DateTimeField)Fields[aTransferTime]; }
		}
        
		/// <summary>
		/// Weight, Height and the two circumference fields are IntField, so they hold whole numbers
		/// only.
		/// </summary>
		public IntField Weight { 
			get{ return (IntField)Fields[aWeight]; }
		}
        
		public IntField Height { 
			get{ return (IntField)Fields[aHeight]; }
		}
        
		public IntField HeaCircumference { 
			get{ return (IntField)Fields[aHeaCircumference]; }
		}
        
		public IntField ChestCircumference { 
			get{ return (IntField)Fields[aChestCircumference]; }
		}
        
		public DateTimeField DateBurn { 
			get{ return (DateTimeField)Fields[aDateBurn]; }
		}
        
		public DateTimeField TimeBurn { 
			get{ return (DateTimeField)Fields[aTimeBurn]; }
		}
        
		public StringField PreliminaryMkb { 
			get{ return (StringField)Fields[aPreliminaryMkb]; }
		}
        
		public StringField PreliminaryDiagnosis { 
			get{ return (StringField)Fields[aPreliminaryDiagnosis]; }
		}
        
		public StringField Chamber { 
			get{ return (StringField)Fields[aChamber]; }
		}
        
		public StringField Bed { 
			get{ return (StringField)Fields[aBed]; }
		}
        
		public StringField MotherLastName { 
			get{ return (StringField)Fields[aMotherLastName]; }
		}
        
		public DateTimeField MotherBirthdate { 
			get{ return (DateTimeField)Fields[aMotherBirthdate]; }
		}
        
		public StringField Address { 
			get{ return (StringField)Fields[aAddress]; }
		}
        
		public StringField Nationality { 
			get{ return (StringField)Fields[aNationality]; }
		}
        
		public StringField Profession { 
			get{ return (StringField)Fields[aProfession]; }
		}
        
		public StringField MotherBed { 
			get{ return (StringField)Fields[aMotherBed]; }
		}
        
		public StringField MotherChamber { 
			get{ return (StringField)Fields[aMotherChamber]; }
		}
        
		public StringField MidwifeHandedBaby { 
			get{ return (StringField)Fields[aMidwifeHandedBaby]; }
		}
        
		public StringField ReceivingNurse { 
			get{ return (StringField)Fields[aReceivingNurse]; }
		}
        
		public StringField Epicrisis { 
			get{ return (StringField)Fields[aEpicrisis]; }
		}
        
		public StringField DischargeChildCondition { 
			get{ return (StringField)Fields[aDischargeChildCondition]; }
		}
        
		public StringField RecommendationsGP { 
			get{ return (StringField)Fields[aRecommendationsGP]; }
		}
        
		public DateTimeField ClinicNotificationDate { 
			get{ return (DateTimeField)Fields[aClinicNotificationDate]; }
		}
        
		public StringField PregnancyCardNumber { 
			get{ return (StringField)Fields[aPregnancyCardNumber]; }
		}
        
		public IntField PregnancyNumber { 
			get{ return (IntField)Fields[aPregnancyNumber]; }
		}
        
		public IntField ChildbirthNumber { 
			get{ return (IntField)Fields[aChildbirthNumber]; }
		}
        
		public StringField DiseaseDuringChildbirth { 
			get{ return (StringField)Fields[aDiseaseDuringChildbirth]; }
		}
        
		public IntField FirstStage { 
			get{ return (IntField)Fields[aFirstStage]; }
		}
        
		public IntField SecondStage { 
			get{ return (IntField)Fields[aSecondStage]; }
		}
        
		public StringField ChildbirthCourseFeatures { 
			get{ return (StringField)Fields[aChildbirthCourseFeatures]; }
		}
        
		public StringField AnhydrousInterval { 
			get{ return (StringField)Fields[aAnhydrousInterval]; }
		}
        
		public StringField AmnioticFluidCharacterization { 
			get{ return (StringField)Fields[aAmnioticFluidCharacterization]; }
		}
        
		public StringField MotherWorkPlace { 
			get{ return (StringField)Fields[aMotherWorkPlace]; }
		}
        
		/// <summary>
		/// DischargeDateTime is a single DateTimeField, while death has separate DeathDate and
		/// DeathTime fields.
		/// </summary>
		public DateTimeField DischargeDateTime { 
			get{ return (DateTimeField)Fields[aDischargeDateTime]; }
		}
        
		public DateTimeField DeathDate { 
			get{ return (DateTimeField)Fields[aDeathDate]; }
		}
        
		public DateTimeField DeathTime { 
			get{ return (DateTimeField)Fields[aDeathTime]; }
		}
        
		/// <summary>
		/// HistoryNumber is stored as an IntField, while PregnancyCardNumber is a StringField.
		/// </summary>
		public IntField HistoryNumber { 
			get{ return (IntField)Fields[aHistoryNumber]; }
		}
        
		public DateTimeField BCGDate { 
			get{ return (DateTimeField)Fields[aBCGDate]; }
		}
        
		public DateTimeField GHGDate { 
			get{ return (DateTimeField)Fields[aGHGDate]; }
		}
        
		public IntField DischargeWeight { 
			get{ return (IntField)Fields[aDischargeWeight]; }
		}
        
		public DateTimeField UmbilicalResidueDropped { 
			get{ return (DateTimeField)Fields[aUmbilicalResidueDropped]; }
		}
        
		public StringField LastName { 
			get{ return (StringField)Fields[aLastName]; }
		}
        
		public StringField FirstName { 
			get{ return (StringField)Fields[aFirstName]; }
		}
        
		public StringField FatherName { 
			get{ return (StringField)Fields[aFatherName]; }
		}
        
		public StringField MotherFatherName { 
			get{ return (StringField)Fields[aMotherFatherName]; }
		}
        
		public StringField MotherFirstName { 
			get{ return (StringField)Fields[aMotherFirstName]; }
		}
        
		/// <summary>
		/// InternalValidate checks Year by the length of its decimal text, and only when
		/// PregnancyCardNumber has a value.
		/// </summary>
		public IntField Year { 
			get{ return (IntField)Fields[aYear]; }
		}
        
		public StringField Complaints { 
			get{ return (StringField)Fields[aComplaints]; }
		}
        
		public StringField OverallStatus { 
			get{ return (StringField)Fields[aOverallStatus]; }
		}
        
		public StringField Prescriptions { 
			get{ return (StringField)Fields[aPrescriptions]; }
		}
        
		public StringField DiseaseDuringPregnancy { 
			get{ return (StringField)Fields[aDiseaseDuringPregnancy]; }
		}
        
		public StringField MotherPhone { 
			get{ return (StringField)Fields[aMotherPhone]; }
		}
        #endregion
        
        #region Choice_fields
        /// <summary>
        /// Choice properties return the ChoiceField itself. The integer codes it holds are the ones
        /// listed in the nested class with the matching name.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField RodzalTransferCondition {
		    get {
			    return (PriteTra.Common.Fields.ChoiceField)Fields[chRodzalTransferCondition];
		    }
	    }
        
	    public PriteTra.Common.Fields.ChoiceField SkinColor {
		    get {
			    return (PriteTra.Common.Fields.ChoiceField)Fields[chSkinColor];
		    }
	    }
        
	    public PriteTra.Common.Fields.ChoiceField CharacterShout {
		    get {
			    return (PriteTra.Common.Fields.ChoiceField)Fields[chCharacterShout];
		    }
	    }
        
	    public PriteTra.Common.Fields.ChoiceField BurnState {
		    get {
			    return (PriteTra.Common.Fields.ChoiceField)Fields[chBurnState];
		    }
	    }
        
	    public PriteTra.Common.Fields.ChoiceField FullTermState {
		    get {
			    return (PriteTra.Common.Fields.ChoiceField)Fields[chFullTermState];
		    }
	    }
        
	    public PriteTra.Common.Fields.ChoiceField Education {
		    get {
			    return (PriteTra.Common.Fields.ChoiceField)Fields[chEducation];
		    }
	    }
        
	    public PriteTra.Common.Fields.ChoiceField Maritalstatus {
		    get {
			    return (PriteTra.Common.Fields.ChoiceField)Fields[chMaritalstatus];
		    }
	    }
        
	    public PriteTra.Common.Fields.ChoiceField ChildNumber {
		    get {
			    return (PriteTra.Common.Fields.ChoiceField)Fields[chChildNumber];
		    }
	    }
        #endregion
        
        #region ParentObject_fields
        /// <summary>
        /// Parent-object properties cast Fields[...].Value to the referenced type, and their
        /// setters assign the object directly to Value. InternalValidate treats a null result from
        /// ChildrenClinic as a missing clinic.
        /// </summary>
        public ENUMS FatherBloodGroup {
		    get{ return (ENUMS)Fields[pFatherBloodGroup].Value; }
		    set{ Fields[pFatherBloodGroup].Value = value; }
	    }
        
	    public ENUMS FatherRhesus_factor {
		    get{ return (ENUMS)Fields[pFatherRhesus_factor].Value; }
		    set{ Fields[pFatherRhesus_factor].Value = value; }
	    }
        
	    public ENUMS BloodGroup {
		    get{ return (ENUMS)Fields[pBloodGroup].Value; }
		    set{ Fields[pBloodGroup].Value = value; }
	    }
        
	    public ENUMS Rhesus_factor {
		    get{ return (ENUMS)Fields[pRhesus_factor].Value; }
		    set{ Fields[pRhesus_factor].Value = value; }
	    }
        
	    public ENUMS Sex {
		    get{ return (ENUMS)Fields[pSex].Value; }
		    set{ Fields[pSex].Value = value; }
	    }
        
	    public ENUMS MotherBloodGroup {
		    get{ return (ENUMS)Fields[pMotherBloodGroup].Value; }
		    set{ Fields[pMotherBloodGroup].Value = value; }
	    }
        
	    public ENUMS MotherRhesus_factor {
		    get{ return (ENUMS)Fields[pMotherRhesus_factor].Value; }
		    set{ Fields[pMotherRhesus_factor].Value = value; }
	    }
        
	    /// <summary>
	    /// ChildrenClinic and WomenConsultation both refer to LPU_MAIN objects, and only
	    /// ChildrenClinic is checked by InternalValidate.
	    /// </summary>
	    public LPU_MAIN ChildrenClinic {
		    get{ return (LPU_MAIN)Fields[pChildrenClinic].Value; }
		    set{ Fields[pChildrenClinic].Value = value; }
	    }
        
	    public LPU_MAIN WomenConsultation {
		    get{ return (LPU_MAIN)Fields[pWomenConsultation].Value; }
		    set{ Fields[pWomenConsultation].Value = value; }
	    }
        #endregion
            
        #region ChildList_fields
        /// <summary>
        /// ChildList properties return the list field itself, cast from the Fields entry, so items
        /// are added to or removed from that list object.
        /// </summary>
        public PriteTra.Common.Collections.ChildList ApgarAssessmentOfNewborns {
            get {
                return (PriteTra.Common.Collections.ChildList)Fields[cApgarAssessmentOfNewborns];
            }
	    }
        
	    public PriteTra.Common.Collections.ChildList NewbornPrintDocumentss {
            get {
                return (PriteTra.Common.Collections.ChildList)Fields[cNewbornPrintDocumentss];
            }
	    }
        #endregion
        
        /// <summary>
	    /// Создание объекта
	    /// </summary>
	    /// <param name="isNew">Значение, определяющее новый объект или существующий</param>
	    public static NEWBORN_DEVELOPMENT_HISTORY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
		    // Without an apartment, the object comes from the static BaseObject.GetInstance; with
		    // one, it comes from that apartment's GetInstance. In both cases the result is cast to
		    // this class. Calling with no arguments is the same as isNew = true with no apartment.
		    if (null == apartment)
			    return (NEWBORN_DEVELOPMENT_HISTORY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
		    else
			    return (NEWBORN_DEVELOPMENT_HISTORY)apartment.GetInstance(_Entity, isNew);
	    }
	    
        /// <summary>
	    /// Создание объекта
	    /// </summary>
	    /// <param name="primaryKey">Первичный ключ</param>
	    public static NEWBORN_DEVELOPMENT_HISTORY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
		    // A bool argument always binds to the overload above, so a call such as
		    // GetInstance(true) creates an object and does not load one by key. A value reaches
		    // this overload only when its static type is not bool, for example (object)someKey.
		    if (null == apartment)
			    return (NEWBORN_DEVELOPMENT_HISTORY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
		    else
			    return (NEWBORN_DEVELOPMENT_HISTORY)apartment.GetInstance(_Entity, primaryKey);
	    }
	    
        /// <summary>
	    /// Уход за новорожденным
	    /// </summary>
	    public PriteTra.Common.Collections.ChildList NewbornCares {
            // NewbornCares is read through GetAttribute with its StepString instead of the Fields
            // indexer. Its items come from CalculateAttribute below, which selects NEWBORN_CARE
            // records from Movement.HospitalRecords.
            get {
                return (PriteTra.Common.Collections.ChildList)GetAttribute(sicNewbornCares);
            }
	    }
        
protected override void Initialize()
{
    // The base initialization runs first, so the two assignments below replace any PostingDate or
    // Name value it may have set.
    base.Initialize();

    // .Date drops the time of day, so a clock reading of 14:35 becomes midnight of the same day.
    // Name takes the text of this object's Description.
    PostingDate.Value = LocalConfiguration.GetDateTime().Date;
    Name.Value = Description.Description;
}	    
	    
public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
{
    // The base list comes first, and this class only adds to it, so inherited required paths are
    // kept in every context.
    var res = base.GetRequiredAttributes(context);
    // Extra paths are added only for a ValidationContext; any other RequiredAttributeContext
    // receives just the base list.
    if (context is PriteTra.ValidationContext)
    {
        // siaMKBCode and siaDiagnosis are not declared in this class. This list and the checks in
        // InternalValidate are written separately, so a change to one does not change the other.
        res.Add(new PathsCollection { siaMKBCode, siaDiagnosis, siaPregnancyNumber, siaYear, siaPregnancyCardNumber, sipChildrenClinic });
    }
    return res;
}

protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
{
    // Errors from the base validation are collected first, and each check below adds a message to
    // the same collection, keyed by this object and the field's StepString.
    var errColl = base.InternalValidate(context);

    // MKBCode and Diagnosis come from outside this class. Both are reported when they have no
    // value, whatever the other fields hold.
    if (MKBCode.IsNull)
        errColl[this, siaMKBCode] = "Обязательное поле!";
    if (Diagnosis.IsNull)
        errColl[this, siaDiagnosis] = "Обязательное поле!";
    // The year check applies only when a pregnancy card number is given. With an empty card
    // number, Year may be empty or have any length.
    if (!PregnancyCardNumber.IsNull)
    {
        // Year.Value.ToString() gives the plain decimal digits. For example, 123 has length 3 and
        // 12345 has length 5, so both are rejected, while 1234 has length 4 and passes. An empty
        // Year is rejected before ToString is reached.
        if (Year.IsNull || Year.Value.ToString().Length != 4)
            errColl[this, siaYear] = "Некорректно указан год(формат ХХХХ)!";
    }
    // This check runs on every validation, whether or not a pregnancy card number is set, and it
    // relies on the ChildrenClinic getter returning null when no clinic is linked.
    if (ChildrenClinic == null)
        errColl[this, sipChildrenClinic] = "Не указана клиника для прикрепления!";
    // LastName is required here, even though it is not among the paths that GetRequiredAttributes
    // adds.
    if (LastName.IsNull)
        errColl[this, siaLastName] = "Обязательное поле!";

    return errColl;
}


/// <summary>
/// The framework calls this method for an attribute to be computed, passing its field and path.
/// Only NewbornCares is handled here; every other attribute goes to the base implementation
/// unchanged.
/// </summary>
protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
{
    // The match is made on the field description's name, so it depends on cNewbornCares equalling
    // that name exactly.
    if (of.Description.Name == cNewbornCares)
    {
        // The list is the field's own Value. Records are appended to whatever it already holds,
        // since nothing here clears it first.
        PriteTra.Common.Collections.ChildList chl = (PriteTra.Common.Collections.ChildList)of.Value;
        // The foreach casts each element of Movement.HospitalRecords to HOSPITAL_RECORD, so an
        // element of any other type throws InvalidCastException. Matching records keep the order
        // in which the movement lists them.
        foreach (HOSPITAL_RECORD hr in Movement.HospitalRecords)
        {
            // Only NEWBORN_CARE records are taken, so with no such record the list gains nothing
            // and stays as it was.
            if (hr is NEWBORN_CARE)
                chl.Add(hr);
        }
    }
    else
        base.CalculateAttribute(of, step);
}

 	}
}
