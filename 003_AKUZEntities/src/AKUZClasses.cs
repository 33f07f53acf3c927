/*
 * Defines persistent entity classes built on AKUZDataObject. One class is a post-mortem detection
 * card with a child disease record. Another is an exam record with two child record types, each
 * holding a reference back to its parent exam. Every class reaches its data through the inherited
 * Fields collection, keyed by the string constants declared at the end of the class; typed
 * properties only cast and forward. Instances come from the static GetInstance overloads, which
 * either use the inherited lookup or ask a given Apartment. The two KernelGetObject overrides let
 * the base class create objects of the concrete type without knowing it.
 */
using System;
using System.Resources;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using AKUZ.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// Карта посмертного выявления туберкулёза
	/// </summary>
	[Serializable]
	public class FRBT_CARD_POST_MORTEM_DETECTION :
		AKUZDataObject
	{
		/// <summary>
		/// Public constructor for direct creation; the literal passed to base must stay equal to
		/// _Entity below, because GetInstance looks objects up by _Entity while this constructor
		/// binds by the literal.
		/// </summary>
		public FRBT_CARD_POST_MORTEM_DETECTION() : base("AKUZ.FRBT_CARD_POST_MORTEM_DETECTION") { }
		/// <summary>
		/// Keeps whatever data name it is given, so the parameterless KernelGetObject can build a
		/// fresh object bound to the same name as the current one.
		/// </summary>
		protected FRBT_CARD_POST_MORTEM_DETECTION(string DataName) : base(DataName) { }
		/// <summary>
		/// Used by the KernelGetObject factory below when the base class materialises an object for
		/// a given description, apartment and primary key value.
		/// </summary>
		protected FRBT_CARD_POST_MORTEM_DETECTION(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor for the [Serializable] pattern; all state is restored by the
		/// base class, since this class adds no fields of its own.
		/// </summary>
		protected FRBT_CARD_POST_MORTEM_DETECTION(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Factory hook: the base class calls this to get an object of the concrete type, so a
		/// loaded record comes back as FRBT_CARD_POST_MORTEM_DETECTION and the casts in GetInstance
		/// succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue)
		{
			return new FRBT_CARD_POST_MORTEM_DETECTION(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates an empty object of the same type and data name as this one; it copies no field
		/// values.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new FRBT_CARD_POST_MORTEM_DETECTION(this.DataName); }

		/// <summary>
		/// Each accessor looks the field up by its name constant and casts it; if the stored field
		/// is not of the named field type, the cast throws InvalidCastException on read.
		/// </summary>
		public GuidField FrbtCardPostMortemDetectionID { get { return (GuidField)this.Fields[aFrbtCardPostMortemDetectionID]; } }
		public DateTimeField AnalysDate { get { return (DateTimeField)this.Fields[aAnalysDate]; } }
		public BoolField Autopsy { get { return (BoolField)this.Fields[aAutopsy]; } }
		public DateTimeField DeathDate { get { return (DateTimeField)this.Fields[aDeathDate]; } }
		public StringField ExamResult { get { return (StringField)this.Fields[aExamResult]; } }
		public StringField DiseaseDescription { get { return (StringField)this.Fields[aDiseaseDescription]; } }
		public StringField RegCode { get { return (StringField)this.Fields[aRegCode]; } }
		/// <summary>
		/// Choice fields are looked up with the ch-prefixed names; the integer constants in the
		/// nested classes below are grouped under the same names.
		/// </summary>
		public ChoiceField Decay { get { return (ChoiceField)this.Fields[chDecay]; } }
		public ChoiceField TubDeptId { get { return (ChoiceField)this.Fields[chTubDeptId]; } }
		public ChoiceField ApprovedMethodId { get { return (ChoiceField)this.Fields[chApprovedMethodId]; } }
		/// <summary>
		/// Reference properties read and write the field's Value rather than the field object; a
		/// null Value reads back as null, and a Value of another type makes the getter throw
		/// InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_NLO7JH2N9Q DetectMethodId
		{
			get { return (EHR.Entities.EHR_RUS_NLO7JH2N9Q)this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pDetectMethodId].Value; }
			set { this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pDetectMethodId].Value = value; }
		}
		public EHR.Entities.EHR_RUS_2JNGH5T5ML BactExcretionId
		{
			get { return (EHR.Entities.EHR_RUS_2JNGH5T5ML)this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pBactExcretionId].Value; }
			set { this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pBactExcretionId].Value = value; }
		}
		public EHR.Entities.EHR_RUS_CEGVHULE50 DeathCauseId
		{
			get { return (EHR.Entities.EHR_RUS_CEGVHULE50)this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pDeathCauseId].Value; }
			set { this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pDeathCauseId].Value = value; }
		}
		public EHR.Entities.EHR_RUS_4H0H08ANCM DeathGroupId
		{
			get { return (EHR.Entities.EHR_RUS_4H0H08ANCM)this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pDeathGroupId].Value; }
			set { this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pDeathGroupId].Value = value; }
		}
		public EHR.Entities.EHR_RUS_G1THAR4M7G DecisionId
		{
			get { return (EHR.Entities.EHR_RUS_G1THAR4M7G)this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pDecisionId].Value; }
			set { this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pDecisionId].Value = value; }
		}
		public EHR.Entities.EHR_RUS_COEHTUJ36Q TubClinicFormId
		{
			get { return (EHR.Entities.EHR_RUS_COEHTUJ36Q)this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pTubClinicFormId].Value; }
			set { this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pTubClinicFormId].Value = value; }
		}
		/// <summary>
		/// Unlike its neighbours, this reference points to an entity type in this namespace rather
		/// than to an EHR.Entities type.
		/// </summary>
		public FRBT_RECORD FrbtRecord
		{
			get { return (FRBT_RECORD)this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pFrbtRecord].Value; }
			set { this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pFrbtRecord].Value = value; }
		}
		public EHR.Entities.EHR_RUS_5DHJQNK98L DeathMoTypeId
		{
			get { return (EHR.Entities.EHR_RUS_5DHJQNK98L)this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pDeathMoTypeId].Value; }
			set { this.Fields[FRBT_CARD_POST_MORTEM_DETECTION.pDeathMoTypeId].Value = value; }
		}
		/// <summary>
		/// Child-list fields are returned as the ChildList field object itself, so callers add or
		/// remove items through it rather than by assigning.
		/// </summary>
		public ChildList TubLocations { get { return (ChildList)this.Fields[cTubLocations]; } }
		public ChildList Diseases { get { return (ChildList)this.Fields[cDiseases]; } }
		public ChildList TubBactExcretionMethods { get { return (ChildList)this.Fields[cTubBactExcretionMethods]; } }

		/// <summary>
		/// With no apartment, the call goes to the inherited static lookup; otherwise the given
		/// apartment creates the instance. Calling GetInstance() with no arguments binds here with
		/// isNew true, because the other overload has no default for its key.
		/// </summary>
		public static FRBT_CARD_POST_MORTEM_DETECTION GetInstance(bool isNew = true,Apartment apartment = null)
		{
			if (apartment == null) { return (FRBT_CARD_POST_MORTEM_DETECTION)GetInstance(FRBT_CARD_POST_MORTEM_DETECTION._Entity, isNew); }
			return (FRBT_CARD_POST_MORTEM_DETECTION)apartment.GetInstance(FRBT_CARD_POST_MORTEM_DETECTION._Entity, isNew);
		}
		/// <summary>
		/// Overload resolution picks this version for any key not typed as bool at compile time; a
		/// key whose static type is bool binds to the isNew overload instead. The cast passes null
		/// through and throws if the object returned is of another type.
		/// </summary>
		public static FRBT_CARD_POST_MORTEM_DETECTION GetInstance(object primaryKey,Apartment apartment = null)
		{
			if (apartment == null) { return (FRBT_CARD_POST_MORTEM_DETECTION)GetInstance(FRBT_CARD_POST_MORTEM_DETECTION._Entity, primaryKey); }
			return (FRBT_CARD_POST_MORTEM_DETECTION)apartment.GetInstance(FRBT_CARD_POST_MORTEM_DETECTION._Entity, primaryKey);
		}
		/// <summary>
		/// base.Initialize runs first, so any default it gives Autopsy is then replaced with false.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.Autopsy.Value = false;
		}
		/// <summary>
		/// Integer constants grouped under the ApprovedMethodId choice field name, with values 1 to
		/// 3; code can compare ApprovedMethodId against these names instead of bare numbers.
		/// </summary>
		public static class _ApprovedMethodId
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		/// <summary>
		/// Two constants, 0 and 1, grouped under the Decay choice field name.
		/// </summary>
		public static class _Decay
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		/// <summary>
		/// Four constants, 1 to 4, grouped under the TubDeptId choice field name.
		/// </summary>
		public static class _TubDeptId
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		/// <summary>
		/// Name constants carry a prefix that matches how the code reads them: a for plain typed
		/// fields, ch for ChoiceField, p for reference properties, c for ChildList. Each value must
		/// equal the field name stored in Fields, or the lookup above fails.
		/// </summary>
		public const string aFrbtCardPostMortemDetectionID = "FrbtCardPostMortemDetectionID";
		public const string aAnalysDate = "AnalysDate";
		public const string aAutopsy = "Autopsy";
		public const string aDeathDate = "DeathDate";
		public const string aExamResult = "ExamResult";
		public const string aDiseaseDescription = "DiseaseDescription";
		public const string aRegCode = "RegCode";
		/// <summary>
		/// Names read through ChoiceField casts in the Decay, TubDeptId and ApprovedMethodId
		/// accessors.
		/// </summary>
		public const string chDecay = "Decay";
		public const string chTubDeptId = "TubDeptId";
		public const string chApprovedMethodId = "ApprovedMethodId";
		/// <summary>
		/// Names read through the reference properties, whose getters and setters go through Value.
		/// </summary>
		public const string pDetectMethodId = "DetectMethodId";
		public const string pBactExcretionId = "BactExcretionId";
		public const string pDeathCauseId = "DeathCauseId";
		public const string pDeathGroupId = "DeathGroupId";
		public const string pDecisionId = "DecisionId";
		public const string pTubClinicFormId = "TubClinicFormId";
		public const string pFrbtRecord = "FrbtRecord";
		public const string pDeathMoTypeId = "DeathMoTypeId";
		/// <summary>
		/// Names read through the ChildList accessors.
		/// </summary>
		public const string cTubLocations = "TubLocations";
		public const string cDiseases = "Diseases";
		public const string cTubBactExcretionMethods = "TubBactExcretionMethods";
		/// <summary>
		/// Same text as the class summary, kept as a constant so code can read it at run time.
		/// </summary>
		public const string ObjectDescription = "Карта посмертного выявления туберкулёза";
		/// <summary>
		/// Entity key passed to every GetInstance call in this class; it matches the literal in the
		/// public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_CARD_POST_MORTEM_DETECTION";
		/// <summary>
		/// The same field names wrapped in StepString, one per name constant above with the prefix
		/// si added; when a field name changes, both the string constant and its StepString must
		/// change together.
		/// </summary>
		public static readonly StepString siaFrbtCardPostMortemDetectionID = new StepString("FrbtCardPostMortemDetectionID");
		public static readonly StepString siaAnalysDate = new StepString("AnalysDate");
		public static readonly StepString siaAutopsy = new StepString("Autopsy");
		public static readonly StepString siaDeathDate = new StepString("DeathDate");
		public static readonly StepString siaExamResult = new StepString("ExamResult");
		public static readonly StepString siaDiseaseDescription = new StepString("DiseaseDescription");
		public static readonly StepString siaRegCode = new StepString("RegCode");
		public static readonly StepString sichDecay = new StepString("Decay");
		public static readonly StepString sichTubDeptId = new StepString("TubDeptId");
		public static readonly StepString sichApprovedMethodId = new StepString("ApprovedMethodId");
		public static readonly StepString sipDetectMethodId = new StepString("DetectMethodId");
		public static readonly StepString sipBactExcretionId = new StepString("BactExcretionId");
		public static readonly StepString sipDeathCauseId = new StepString("DeathCauseId");
		public static readonly StepString sipDeathGroupId = new StepString("DeathGroupId");
		public static readonly StepString sipDecisionId = new StepString("DecisionId");
		public static readonly StepString sipTubClinicFormId = new StepString("TubClinicFormId");
		public static readonly StepString sipFrbtRecord = new StepString("FrbtRecord");
		public static readonly StepString sipDeathMoTypeId = new StepString("DeathMoTypeId");
		public static readonly StepString sicTubLocations = new StepString("TubLocations");
		public static readonly StepString sicDiseases = new StepString("Diseases");
		public static readonly StepString sicTubBactExcretionMethods = new StepString("TubBactExcretionMethods");
	}
	/// <summary>
	/// Заболевания ФРБТ
	/// </summary>
	[Serializable]
	public class FRBT_CARD_POST_MORTEM_DETECTION_DISEASE :
		AKUZDataObject
	{
		/// <summary>
		/// Same construction pattern as the card class, bound to the disease entity name.
		/// </summary>
		public FRBT_CARD_POST_MORTEM_DETECTION_DISEASE() : base("AKUZ.FRBT_CARD_POST_MORTEM_DETECTION_DISEASE") { }
		protected FRBT_CARD_POST_MORTEM_DETECTION_DISEASE(string DataName) : base(DataName) { }
		protected FRBT_CARD_POST_MORTEM_DETECTION_DISEASE(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue) { }
		protected FRBT_CARD_POST_MORTEM_DETECTION_DISEASE(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue)
		{
			return new FRBT_CARD_POST_MORTEM_DETECTION_DISEASE(od, apartment, pkValue);
		}
		/// <summary>
		/// Returns an empty object of this type with the current data name.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new FRBT_CARD_POST_MORTEM_DETECTION_DISEASE(this.DataName); }

		/// <summary>
		/// Only two plain fields: the Guid key and the disease text.
		/// </summary>
		public GuidField FrbtDiseaseID { get { return (GuidField)this.Fields[aFrbtDiseaseID]; } }
		public StringField Disease { get { return (StringField)this.Fields[aDisease]; } }
		/// <summary>
		/// Back reference to the owning card; setting it to another card object moves this record's
		/// link, and a null Value reads back as null.
		/// </summary>
		public FRBT_CARD_POST_MORTEM_DETECTION FrbtCardPostMortemDetection
		{
			get { return (FRBT_CARD_POST_MORTEM_DETECTION)this.Fields[pFrbtCardPostMortemDetection].Value; }
			set { this.Fields[pFrbtCardPostMortemDetection].Value = value; }
		}

		/// <summary>
		/// Same lookup rules as the card class: a null apartment uses the inherited static lookup.
		/// Here _Entity is used unqualified, which resolves to this class's own constant.
		/// </summary>
		public static FRBT_CARD_POST_MORTEM_DETECTION_DISEASE GetInstance(bool isNew = true,Apartment apartment = null)
		{
			if (apartment == null) { return (FRBT_CARD_POST_MORTEM_DETECTION_DISEASE)GetInstance(_Entity, isNew); }
			return (FRBT_CARD_POST_MORTEM_DETECTION_DISEASE)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key; as above, a key whose static type is bool would bind to the isNew
		/// overload.
		/// </summary>
		public static FRBT_CARD_POST_MORTEM_DETECTION_DISEASE GetInstance(object primaryKey,Apartment apartment = null)
		{
			if (apartment == null) { return (FRBT_CARD_POST_MORTEM_DETECTION_DISEASE)GetInstance(_Entity, primaryKey); }
			return (FRBT_CARD_POST_MORTEM_DETECTION_DISEASE)apartment.GetInstance(_Entity, primaryKey);
		}
		public const string aFrbtDiseaseID = "FrbtDiseaseID";
		public const string aDisease = "Disease";
		/// <summary>
		/// Name of the field that links this record to its card; its value equals the class name
		/// FRBT_CARD_POST_MORTEM_DETECTION without the prefix.
		/// </summary>
		public const string pFrbtCardPostMortemDetection = "FrbtCardPostMortemDetection";
		public const string ObjectDescription = "Заболевания ФРБТ";
		/// <summary>
		/// Must equal the literal in the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_CARD_POST_MORTEM_DETECTION_DISEASE";
		/// <summary>
		/// StepString twins of the three field name constants.
		/// </summary>
		public static readonly StepString siaFrbtDiseaseID = new StepString("FrbtDiseaseID");
		public static readonly StepString siaDisease = new StepString("Disease");
		public static readonly StepString sipFrbtCardPostMortemDetection = new StepString("FrbtCardPostMortemDetection");
	}
	/// <summary>
	/// Запись об исследованиях в карте курсов химиотерапии 4-5 режима
	/// </summary>
	[Serializable]
	public class FRBT_CHEMO_EXT_EXAM :
		AKUZDataObject
	{
		/// <summary>
		/// Construction pattern identical to the classes above, bound to the exam entity name.
		/// </summary>
		public FRBT_CHEMO_EXT_EXAM() : base("AKUZ.FRBT_CHEMO_EXT_EXAM") { }
		protected FRBT_CHEMO_EXT_EXAM(string DataName) : base(DataName) { }
		protected FRBT_CHEMO_EXT_EXAM(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue) { }
		protected FRBT_CHEMO_EXT_EXAM(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue)
		{
			return new FRBT_CHEMO_EXT_EXAM(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() { return new FRBT_CHEMO_EXT_EXAM(this.DataName); }

		/// <summary>
		/// Plain typed fields; as elsewhere, a field whose stored type differs from the cast throws
		/// on access.
		/// </summary>
		public GuidField FrbtChemoExtExamID { get { return (GuidField)this.Fields[aFrbtChemoExtExamID]; } }
		public StringField RegistryNumber { get { return (StringField)this.Fields[aRegistryNumber]; } }
		public StringField PatientCard { get { return (StringField)this.Fields[aPatientCard]; } }
		/// <summary>
		/// TreatmentMonth, LabNum, MicroCount and Weight are IntField values, so fractional weights
		/// or counts cannot be stored in them.
		/// </summary>
		public IntField TreatmentMonth { get { return (IntField)this.Fields[aTreatmentMonth]; } }
		public IntField LabNum { get { return (IntField)this.Fields[aLabNum]; } }
		public DateTimeField SampleDate { get { return (DateTimeField)this.Fields[aSampleDate]; } }
		public IntField MicroCount { get { return (IntField)this.Fields[aMicroCount]; } }
		public DateTimeField XrayDate { get { return (DateTimeField)this.Fields[aXrayDate]; } }
		public IntField Weight { get { return (IntField)this.Fields[aWeight]; } }
		public StringField Note { get { return (StringField)this.Fields[aNote]; } }
		public BoolField XrayResult { get { return (BoolField)this.Fields[aXrayResult]; } }
		public DateTimeField SensitivityDate { get { return (DateTimeField)this.Fields[aSensitivityDate]; } }
		/// <summary>
		/// MicroResultId, MgmResultId and KultResultId all reference the same EHR type, and differ
		/// only in the field name each one reads.
		/// </summary>
		public EHR.Entities.EHR_RUS_OUA5SFDD5P MicroResultId
		{
			get { return (EHR.Entities.EHR_RUS_OUA5SFDD5P)this.Fields[FRBT_CHEMO_EXT_EXAM.pMicroResultId].Value; }
			set { this.Fields[FRBT_CHEMO_EXT_EXAM.pMicroResultId].Value = value; }
		}
		public EHR.Entities.EHR_RUS_OUA5SFDD5P MgmResultId
		{
			get { return (EHR.Entities.EHR_RUS_OUA5SFDD5P)this.Fields[FRBT_CHEMO_EXT_EXAM.pMgmResultId].Value; }
			set { this.Fields[FRBT_CHEMO_EXT_EXAM.pMgmResultId].Value = value; }
		}
		public EHR.Entities.EHR_RUS_OUA5SFDD5P KultResultId
		{
			get { return (EHR.Entities.EHR_RUS_OUA5SFDD5P)this.Fields[FRBT_CHEMO_EXT_EXAM.pKultResultId].Value; }
			set { this.Fields[FRBT_CHEMO_EXT_EXAM.pKultResultId].Value = value; }
		}
		/// <summary>
		/// Two child lists of exam rows. The MGM and resistance classes below each hold a
		/// FrbtChemoExtExam reference back to an exam.
		/// </summary>
		public ChildList FrbtChemoExtExamMgms { get { return (ChildList)this.Fields[cFrbtChemoExtExamMgms]; } }
		public ChildList FrbtChemoExtExamResistences { get { return (ChildList)this.Fields[cFrbtChemoExtExamResistences]; } }

		/// <summary>
		/// Creation path; a null apartment falls back to the inherited static GetInstance with this
		/// class's entity key.
		/// </summary>
		public static FRBT_CHEMO_EXT_EXAM GetInstance(bool isNew = true,Apartment apartment = null)
		{
			if (apartment == null) { return (FRBT_CHEMO_EXT_EXAM)GetInstance(FRBT_CHEMO_EXT_EXAM._Entity, isNew); }
			return (FRBT_CHEMO_EXT_EXAM)apartment.GetInstance(FRBT_CHEMO_EXT_EXAM._Entity, isNew);
		}
		public static FRBT_CHEMO_EXT_EXAM GetInstance(object primaryKey,Apartment apartment = null)
		{
			if (apartment == null) { return (FRBT_CHEMO_EXT_EXAM)GetInstance(FRBT_CHEMO_EXT_EXAM._Entity, primaryKey); }
			return (FRBT_CHEMO_EXT_EXAM)apartment.GetInstance(FRBT_CHEMO_EXT_EXAM._Entity, primaryKey);
		}
		/// <summary>
		/// Name constants in the same a, p, c scheme; there are no choice fields in this class.
		/// </summary>
		public const string aFrbtChemoExtExamID = "FrbtChemoExtExamID";
		public const string aRegistryNumber = "RegistryNumber";
		public const string aPatientCard = "PatientCard";
		public const string aTreatmentMonth = "TreatmentMonth";
		public const string aLabNum = "LabNum";
		public const string aSampleDate = "SampleDate";
		public const string aMicroCount = "MicroCount";
		public const string aXrayDate = "XrayDate";
		public const string aWeight = "Weight";
		public const string aNote = "Note";
		public const string aXrayResult = "XrayResult";
		public const string aSensitivityDate = "SensitivityDate";
		public const string pMicroResultId = "MicroResultId";
		public const string pMgmResultId = "MgmResultId";
		public const string pKultResultId = "KultResultId";
		public const string cFrbtChemoExtExamMgms = "FrbtChemoExtExamMgms";
		public const string cFrbtChemoExtExamResistences = "FrbtChemoExtExamResistences";
		/// <summary>
		/// Same text as the class summary.
		/// </summary>
		public const string ObjectDescription = "Запись об исследованиях в карте курсов химиотерапии 4-5 режима";
		public const string _Entity = "AKUZ.FRBT_CHEMO_EXT_EXAM";
		public static readonly StepString siaFrbtChemoExtExamID = new StepString("FrbtChemoExtExamID");
		public static readonly StepString siaRegistryNumber = new StepString("RegistryNumber");
		public static readonly StepString siaPatientCard = new StepString("PatientCard");
		public static readonly StepString siaTreatmentMonth = new StepString("TreatmentMonth");
		public static readonly StepString siaLabNum = new StepString("LabNum");
		public static readonly StepString siaSampleDate = new StepString("SampleDate");
		public static readonly StepString siaMicroCount = new StepString("MicroCount");
		public static readonly StepString siaXrayDate = new StepString("XrayDate");
		public static readonly StepString siaWeight = new StepString("Weight");
		public static readonly StepString siaNote = new StepString("Note");
		public static readonly StepString siaXrayResult = new StepString("XrayResult");
		public static readonly StepString siaSensitivityDate = new StepString("SensitivityDate");
		public static readonly StepString sipMicroResultId = new StepString("MicroResultId");
		public static readonly StepString sipMgmResultId = new StepString("MgmResultId");
		public static readonly StepString sipKultResultId = new StepString("KultResultId");
		/// <summary>
		/// StepString twins of the two child-list names.
		/// </summary>
		public static readonly StepString sicFrbtChemoExtExamMgms = new StepString("FrbtChemoExtExamMgms");
		public static readonly StepString sicFrbtChemoExtExamResistences = new StepString("FrbtChemoExtExamResistences");
	}
	/// <summary>
	/// Код препарата в записи об исследованиях в карте курсов химиотерапии 4-5 режима
	/// </summary>
	[Serializable]
	public class FRBT_CHEMO_EXT_EXAM_MGM :
		AKUZDataObject
	{
		/// <summary>
		/// Same construction pattern, bound to the MGM entity name.
		/// </summary>
		public FRBT_CHEMO_EXT_EXAM_MGM() : base("AKUZ.FRBT_CHEMO_EXT_EXAM_MGM") { }
		protected FRBT_CHEMO_EXT_EXAM_MGM(string DataName) : base(DataName) { }
		protected FRBT_CHEMO_EXT_EXAM_MGM(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue) { }
		protected FRBT_CHEMO_EXT_EXAM_MGM(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue)
		{
			return new FRBT_CHEMO_EXT_EXAM_MGM(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() { return new FRBT_CHEMO_EXT_EXAM_MGM(this.DataName); }

		public GuidField FrbtChemoExtExamMgmID { get { return (GuidField)this.Fields[aFrbtChemoExtExamMgmID]; } }
		/// <summary>
		/// Back reference to the parent exam record.
		/// </summary>
		public FRBT_CHEMO_EXT_EXAM FrbtChemoExtExam
		{
			get { return (FRBT_CHEMO_EXT_EXAM)this.Fields[pFrbtChemoExtExam].Value; }
			set { this.Fields[pFrbtChemoExtExam].Value = value; }
		}
		/// <summary>
		/// Here DrugTypeId is a reference to an EHR type, read and written through Value.
		/// </summary>
		public EHR.Entities.EHR_RUS_OSLQSNN1H2 DrugTypeId
		{
			get { return (EHR.Entities.EHR_RUS_OSLQSNN1H2)this.Fields[FRBT_CHEMO_EXT_EXAM_MGM.pDrugTypeId].Value; }
			set { this.Fields[FRBT_CHEMO_EXT_EXAM_MGM.pDrugTypeId].Value = value; }
		}

		/// <summary>
		/// Creation path; with no apartment, the inherited static GetInstance is used.
		/// </summary>
		public static FRBT_CHEMO_EXT_EXAM_MGM GetInstance(bool isNew = true,Apartment apartment = null)
		{
			if (apartment == null) { return (FRBT_CHEMO_EXT_EXAM_MGM)GetInstance(FRBT_CHEMO_EXT_EXAM_MGM._Entity, isNew); }
			return (FRBT_CHEMO_EXT_EXAM_MGM)apartment.GetInstance(FRBT_CHEMO_EXT_EXAM_MGM._Entity, isNew);
		}
		public static FRBT_CHEMO_EXT_EXAM_MGM GetInstance(object primaryKey,Apartment apartment = null)
		{
			if (apartment == null) { return (FRBT_CHEMO_EXT_EXAM_MGM)GetInstance(FRBT_CHEMO_EXT_EXAM_MGM._Entity, primaryKey); }
			return (FRBT_CHEMO_EXT_EXAM_MGM)apartment.GetInstance(FRBT_CHEMO_EXT_EXAM_MGM._Entity, primaryKey);
		}
		public const string aFrbtChemoExtExamMgmID = "FrbtChemoExtExamMgmID";
		public const string pFrbtChemoExtExam = "FrbtChemoExtExam";
		/// <summary>
		/// Must match the field name stored in Fields for the DrugTypeId reference.
		/// </summary>
		public const string pDrugTypeId = "DrugTypeId";
		public const string ObjectDescription = "Код препарата в записи об исследованиях в карте курсов химиотерапии 4-5 режима";
		public const string _Entity = "AKUZ.FRBT_CHEMO_EXT_EXAM_MGM";
		public static readonly StepString siaFrbtChemoExtExamMgmID = new StepString("FrbtChemoExtExamMgmID");
		public static readonly StepString sipFrbtChemoExtExam = new StepString("FrbtChemoExtExam");
		public static readonly StepString sipDrugTypeId = new StepString("DrugTypeId");
	}
	/// <summary>
	/// Сопротивление в записи об исследованиях в карте курсов химиотерапии 4-5 режима
	/// </summary>
	[Serializable]
	public class FRBT_CHEMO_EXT_EXAM_RESISTENCE :
		AKUZDataObject
	{
		/// <summary>
		/// Same construction pattern, bound to the resistance entity name.
		/// </summary>
		public FRBT_CHEMO_EXT_EXAM_RESISTENCE() : base("AKUZ.FRBT_CHEMO_EXT_EXAM_RESISTENCE") { }
		protected FRBT_CHEMO_EXT_EXAM_RESISTENCE(string DataName) : base(DataName) { }
		protected FRBT_CHEMO_EXT_EXAM_RESISTENCE(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue) { }
		protected FRBT_CHEMO_EXT_EXAM_RESISTENCE(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue)
		{
			return new FRBT_CHEMO_EXT_EXAM_RESISTENCE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() { return new FRBT_CHEMO_EXT_EXAM_RESISTENCE(this.DataName); }

		public GuidField FrbtChemoExtExamResistenceID { get { return (GuidField)this.Fields[aFrbtChemoExtExamResistenceID]; } }
		/// <summary>
		/// In this class DrugTypeId is a StringField holding text, not a reference as in
		/// FRBT_CHEMO_EXT_EXAM_MGM, so values cannot be copied between the two classes without
		/// conversion.
		/// </summary>
		public StringField DrugTypeId { get { return (StringField)this.Fields[aDrugTypeId]; } }
		public BoolField ResistResult { get { return (BoolField)this.Fields[aResistResult]; } }
		/// <summary>
		/// Back reference to the parent exam record, with the same getter and setter rules as the
		/// other reference properties.
		/// </summary>
		public FRBT_CHEMO_EXT_EXAM FrbtChemoExtExam
		{
			get { return (FRBT_CHEMO_EXT_EXAM)this.Fields[pFrbtChemoExtExam].Value; }
			set { this.Fields[pFrbtChemoExtExam].Value = value; }
		}

		/// <summary>
		/// Creation path; with no apartment, the inherited static GetInstance is used.
		/// </summary>
		public static FRBT_CHEMO_EXT_EXAM_RESISTENCE GetInstance(bool isNew = true,Apartment apartment = null)
		{
			if (apartment == null) { return (FRBT_CHEMO_EXT_EXAM_RESISTENCE)GetInstance(FRBT_CHEMO_EXT_EXAM_RESISTENCE._Entity, isNew); }
			return (FRBT_CHEMO_EXT_EXAM_RESISTENCE)apartment.GetInstance(FRBT_CHEMO_EXT_EXAM_RESISTENCE._Entity, isNew);
		}
		public static FRBT_CHEMO_EXT_EXAM_RESISTENCE GetInstance(object primaryKey,Apartment apartment = null)
		{
			if (apartment == null) { return (FRBT_CHEMO_EXT_EXAM_RESISTENCE)GetInstance(FRBT_CHEMO_EXT_EXAM_RESISTENCE._Entity, primaryKey); }
			return (FRBT_CHEMO_EXT_EXAM_RESISTENCE)apartment.GetInstance(FRBT_CHEMO_EXT_EXAM_RESISTENCE._Entity, primaryKey);
		}
		/// <summary>
		/// The constant aDrugTypeId carries the plain-field prefix here, matching the StringField
		/// accessor above.
		/// </summary>
		public const string aFrbtChemoExtExamResistenceID = "FrbtChemoExtExamResistenceID";
		public const string aDrugTypeId = "DrugTypeId";
		public const string aResistResult = "ResistResult";
		/// <summary>
		/// Same value as pFrbtChemoExtExam in the MGM class; both child types link to their parent
		/// exam under this field name.
		/// </summary>
		public const string pFrbtChemoExtExam = "FrbtChemoExtExam";
		public const string ObjectDescription = "Сопротивление в записи об исследованиях в карте курсов химиотерапии 4-5 режима";
		public const string _Entity = "AKUZ.FRBT_CHEMO_EXT_EXAM_RESISTENCE";
		/// <summary>
		/// StepString twins of this class's four field name constants.
		/// </summary>
		public static readonly StepString siaFrbtChemoExtExamResistenceID = new StepString("FrbtChemoExtExamResistenceID");
		public static readonly StepString siaDrugTypeId = new StepString("DrugTypeId");
		public static readonly StepString siaResistResult = new StepString("ResistResult");
		public static readonly StepString sipFrbtChemoExtExam = new StepString("FrbtChemoExtExam");
	}
}
