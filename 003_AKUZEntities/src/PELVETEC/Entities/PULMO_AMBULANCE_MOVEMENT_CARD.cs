/*
 * Defines the outpatient card entity. Each typed property looks up a named field in base.Fields
 * using a string constant, and matching StepString statics name the same fields for paths and
 * error keys. Instances come from GetInstance, which passes the entity name to BaseObject or to a
 * given Apartment, and the KernelGetObject overrides let the base class construct this concrete
 * type. Initialize stamps the date, creator post and user and clears the bitmask choices.
 * InternalValidate and CalculateAttribute read the Drugs flags and the registry's CT records, and
 * GetRequiredAttributes lists exactly the paths those two methods read.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Outpatient control card for a pneumonia patient. Every field is looked up by name in
	/// base.Fields, so each name constant must match a field in the entity description for
	/// "AKUZ.PULMO_AMBULANCE_MOVEMENT_CARD".
	/// </summary>
	[Serializable]
	public class PULMO_AMBULANCE_MOVEMENT_CARD : AKUZDataObject
	{
		
		#region Constants (34) 

		// attributes (17)
		public const string aPulmoAmbulanceMovementCardID = "PulmoAmbulanceMovementCardID";
		/// <summary>
		/// Each a-constant is the exact key its property uses in base.Fields, so a field renamed in
		/// the entity description must be renamed here too, or that property stops resolving.
		/// </summary>
		public const string aRecordDate = "RecordDate";
		public const string aIllnessDate = "IllnessDate";
		public const string aDispDate = "DispDate";
		public const string aBodyMassIndex = "BodyMassIndex";
		/// <summary>
		/// The spelling Heght is shared by this constant, its property and siaHeght, and all three
		/// must change together with the field name.
		/// </summary>
		public const string aHeght = "Heght";
		public const string aWeight = "Weight";
		public const string aAnotherDrugs = "AnotherDrugs";
		public const string aFibrinogen = "Fibrinogen";
		public const string aDDimer = "DDimer";
		public const string aCReactiveProteinLevel = "CReactiveProteinLevel";
		public const string aThrombolysisPointSum = "ThrombolysisPointSum";
		public const string aGestationalAge = "GestationalAge";
		public const string aDueDate = "DueDate";
		public const string aDeliveryTerm = "DeliveryTerm";
		public const string aPointSumPregnant = "PointSumPregnant";
		public const string aGestationalAgeDays = "GestationalAgeDays";

		// choices (7)
		public const string chConcomitantConditions = "ConcomitantConditions";
		/// <summary>
		/// Choice constants name ChoiceField fields, and the values each one accepts are listed in
		/// the nested class of the same name with a leading underscore further down.
		/// </summary>
		public const string chPastIllnesses = "PastIllnesses";
		public const string chDrugs = "Drugs";
		public const string chLowWeightHeparinsAnticoagulationTherapy = "LowWeightHeparinsAnticoagulationTherapy";
		public const string chDirectedToRehabilitation = "DirectedToRehabilitation";
		public const string chThrombosisRisk = "ThrombosisRisk";
		public const string chDiseaseCourse = "DiseaseCourse";
		
		// parents (6)
		public const string pPulmoRegistry = "PulmoRegistry";
		public const string pCreatedPost = "CreatedPost";
		public const string pUser = "User";
		public const string pEhrRusFrn430 = "EhrRusFrn430";
		/// <summary>
		/// The l-prefixed names are used just like the p-prefixed ones above: their properties read
		/// and write the field's Value as a linked object.
		/// </summary>
		public const string lThrombolysis = "Thrombolysis";
		public const string lPregnantRiskAssessment = "PregnantRiskAssessment";

		// children (2)
		public const string cPulmoExaminations = "PulmoExaminations";
		/// <summary>
		/// No property exposes this child list. CalculateAttribute recognises the field by
		/// comparing its description name with this constant and fills it.
		/// </summary>
		public const string cPulmoComputerTomographys = "PulmoComputerTomographys";

		public const string ObjectDescription = "Контрольная карта больного пневмонией (поликлиника)";
		/// <summary>
		/// Entity name passed to the base by the public constructor and by both GetInstance
		/// overloads, so it must equal the registered entity name.
		/// </summary>
		public const string _Entity = "AKUZ.PULMO_AMBULANCE_MOVEMENT_CARD";
		#endregion Constants 

		#region Constructors (3) 

		/// <summary>
		/// Public constructor for a fresh card bound to _Entity. The protected overloads take an
		/// explicit data name or a description, apartment and key, and KernelGetObject calls them.
		/// </summary>
		public PULMO_AMBULANCE_MOVEMENT_CARD() : base(_Entity) { }
		protected PULMO_AMBULANCE_MOVEMENT_CARD(string DataName) : base(DataName) { }
		protected PULMO_AMBULANCE_MOVEMENT_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Desrialization
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		protected PULMO_AMBULANCE_MOVEMENT_CARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }
		#endregion Constructors 

		#region Instance methods (2) 
		
		/// <summary>
		/// Factory hook that lets the base class create a card for a given description, apartment
		/// and key as this concrete type rather than as a plain BaseObject.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PULMO_AMBULANCE_MOVEMENT_CARD(od, apartment, pkValue);
		}

		/// <summary>
		/// Same hook without a key, reusing this object's DataName so the new object refers to the
		/// same entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PULMO_AMBULANCE_MOVEMENT_CARD(base.DataName);
		}
		#endregion Instance methods 

		#region Properties (31) 

		// attributes (17)
		/// <summary>GuidField</summary>
		public GuidField PulmoAmbulanceMovementCardID
		{
			// Every field property casts the stored field object to its declared type. If the
			// description gives the field a different kind, reading the property throws
			// InvalidCastException.
			get { return (GuidField)base.Fields[aPulmoAmbulanceMovementCardID]; }
		}

		/// <summary>DateTimeField</summary>
		public DateTimeField RecordDate
		{
			get { return (DateTimeField)base.Fields[aRecordDate]; }
		}

		/// <summary>DateTimeField</summary>
		public DateTimeField IllnessDate
		{
			get { return (DateTimeField)base.Fields[aIllnessDate]; }
		}

		/// <summary>DateTimeField</summary>
		public DateTimeField DispDate
		{
			get { return (DateTimeField)base.Fields[aDispDate]; }
		}

		/// <summary>DecimalField</summary>
		public DecimalField BodyMassIndex
		{
			get { return (DecimalField)base.Fields[aBodyMassIndex]; }
		}

		/// <summary>DecimalField</summary>
		public DecimalField Heght
		{
			get { return (DecimalField)base.Fields[aHeght]; }
		}

		/// <summary>DecimalField</summary>
		public DecimalField Weight
		{
			get { return (DecimalField)base.Fields[aWeight]; }
		}

		/// <summary>StringField</summary>
		public StringField AnotherDrugs
		{
			get { return (StringField)base.Fields[aAnotherDrugs]; }
		}

		/// <summary>IntField</summary>
		public IntField Fibrinogen
		{
			// Fibrinogen and DDimer are IntField on this card but DecimalField on
			// PULMO_COAGULOGRAM. The names match, but each entity resolves them against its own
			// description.
			get { return (IntField)base.Fields[aFibrinogen]; }
		}

		/// <summary>IntField</summary>
		public IntField DDimer
		{
			get { return (IntField)base.Fields[aDDimer]; }
		}

		/// <summary>IntField</summary>
		public IntField CReactiveProteinLevel
		{
			get { return (IntField)base.Fields[aCReactiveProteinLevel]; }
		}

		/// <summary>IntField</summary>
		public IntField ThrombolysisPointSum
		{
			get { return (IntField)base.Fields[aThrombolysisPointSum]; }
		}

		/// <summary>IntField</summary>
		public IntField GestationalAge
		{
			get { return (IntField)base.Fields[aGestationalAge]; }
		}

		/// <summary>DateTimeField</summary>
		public DateTimeField DueDate
		{
			get { return (DateTimeField)base.Fields[aDueDate]; }
		}

		/// <summary>IntField</summary>
		public IntField DeliveryTerm
		{
			get { return (IntField)base.Fields[aDeliveryTerm]; }
		}

		/// <summary>IntField</summary>
		public IntField PointSumPregnant
		{
			get { return (IntField)base.Fields[aPointSumPregnant]; }
		}

		/// <summary>IntField</summary>
		public IntField GestationalAgeDays
		{
			get { return (IntField)base.Fields[aGestationalAgeDays]; }
		}
		
		// choices (7)
		/// <summary>ChoiceField</summary>
		public ChoiceField ConcomitantConditions
		{
			// ConcomitantConditions, PastIllnesses and Drugs hold sums of power-of-two flags,
			// while the other choices use the consecutive values of their nested classes.
			get { return (ChoiceField)base.Fields[chConcomitantConditions]; }
		}

		/// <summary>ChoiceField</summary>
		public ChoiceField PastIllnesses
		{
			get { return (ChoiceField)base.Fields[chPastIllnesses]; }
		}

		/// <summary>ChoiceField</summary>
		public ChoiceField Drugs
		{
			get { return (ChoiceField)base.Fields[chDrugs]; }
		}

		/// <summary>ChoiceField</summary>
		public ChoiceField LowWeightHeparinsAnticoagulationTherapy
		{
			get { return (ChoiceField)base.Fields[chLowWeightHeparinsAnticoagulationTherapy]; }
		}

		/// <summary>ChoiceField</summary>
		public ChoiceField DirectedToRehabilitation
		{
			get { return (ChoiceField)base.Fields[chDirectedToRehabilitation]; }
		}

		/// <summary>ChoiceField</summary>
		public ChoiceField ThrombosisRisk
		{
			get { return (ChoiceField)base.Fields[chThrombosisRisk]; }
		}

		/// <summary>ChoiceField</summary>
		public ChoiceField DiseaseCourse
		{
			get { return (ChoiceField)base.Fields[chDiseaseCourse]; }
		}
		
		// parents (6)
		/// <summary>PULMO_REGISTRY</summary>
		public PULMO_REGISTRY PulmoRegistry
		{
			// Parent properties go through the field's Value rather than the field itself. A null
			// Value casts to null, and the setter stores whatever object it is given.
			get { return (PULMO_REGISTRY)base.Fields[pPulmoRegistry].Value; }
			set { base.Fields[pPulmoRegistry].Value = value; }
		}
		
		/// <summary>POST</summary>
		public POST CreatedPost
		{
			get { return (POST)base.Fields[pCreatedPost].Value; }
			set { base.Fields[pCreatedPost].Value = value; }
		}
		
		/// <summary>USERS</summary>
		public USERS User
		{
			get { return (USERS)base.Fields[pUser].Value; }
			set { base.Fields[pUser].Value = value; }
		}
		
		/// <summary>EHR_RUS_FRN430</summary>
		public EHR.Entities.EHR_RUS_FRN430 EhrRusFrn430
		{
			get { return (EHR.Entities.EHR_RUS_FRN430)base.Fields[pEhrRusFrn430].Value; }
			set { base.Fields[pEhrRusFrn430].Value = value; }
		}
		
		/// <summary>THROMBOLYSIS</summary>
		public THROMBOLYSIS Thrombolysis
		{
			get { return (THROMBOLYSIS)base.Fields[lThrombolysis].Value; }
			set { base.Fields[lThrombolysis].Value = value; }
		}
		
		/// <summary>PREGNANT_RISK_ASSESSMENT</summary>
		public PREGNANT_RISK_ASSESSMENT PregnantRiskAssessment
		{
			get { return (PREGNANT_RISK_ASSESSMENT)base.Fields[lPregnantRiskAssessment].Value; }
			set { base.Fields[lPregnantRiskAssessment].Value = value; }
		}
		
		// children (1)
		/// <summary>ChildList</summary>
		public ChildList PulmoExaminations
		{
			// Child list of examinations, returned as the field object itself rather than through
			// Value.
			get { return (ChildList) base.Fields[cPulmoExaminations]; }
		}
		
		#endregion Properties 

		#region Static methods (2) 

		/// <summary>
		/// Return an instance of PULMO_AMBULANCE_MOVEMENT_CARD
		/// </summary>
		/// <param name="isNew">If <c>true</c> try to return cached instance</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Instance of PULMO_AMBULANCE_MOVEMENT_CARD</returns>
		public static PULMO_AMBULANCE_MOVEMENT_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
        	// With no apartment the lookup goes through BaseObject, otherwise through the given
        	// apartment. Either way the result is cast, so an object of another type throws
        	// InvalidCastException.
        	if (apartment == null) return (PULMO_AMBULANCE_MOVEMENT_CARD)BaseObject.GetInstance(_Entity, isNew);
			return (PULMO_AMBULANCE_MOVEMENT_CARD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Return an instance of PULMO_AMBULANCE_MOVEMENT_CARD
		/// </summary>
		/// <param name="primaryKey">Primary key</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Instance of PULMO_AMBULANCE_MOVEMENT_CARD</returns>
		public static PULMO_AMBULANCE_MOVEMENT_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Key-based overload. The apartment choice and the cast work as in the isNew overload.
			if (apartment == null) return (PULMO_AMBULANCE_MOVEMENT_CARD)BaseObject.GetInstance(_Entity, primaryKey);
			return (PULMO_AMBULANCE_MOVEMENT_CARD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Static methods 
		
		#region Custom properties (3)
		
    	/// <summary>
    	/// True when bit 16 of Drugs is set. For example, Drugs.Value 17 (1 + 16) gives 17 &amp; 16
    	/// = 16, so the result is true, while 8 gives 0, so it is false.
    	/// </summary>
    	public bool AnotherDrug { get { return (Drugs.Value & _Drugs._16) != 0; } }
    	/// <summary>
    	/// Bit 128 of ConcomitantConditions, and bit 256 for WasPregnant. A value of 384 sets both,
    	/// and 128 alone makes only IsPregnant true.
    	/// </summary>
    	public bool IsPregnant { get { return (ConcomitantConditions.Value & _ConcomitantConditions._128) != 0; } }
    	public bool WasPregnant { get { return (ConcomitantConditions.Value & _ConcomitantConditions._256) != 0; } }
		#endregion Custom properties 
		
		#region Custom static fields (17)
    	/// <summary>
    	/// StepString twins of the attribute constants, used to build Path steps and as error keys,
    	/// as in GetRequiredAttributes and InternalValidate. Their text must match the a-constants.
    	/// </summary>
    	public static readonly StepString siaPulmoAmbulanceMovementCardID = new StepString("PulmoAmbulanceMovementCardID");
    	public static readonly StepString siaRecordDate = new StepString("RecordDate");
    	public static readonly StepString siaIllnessDate = new StepString("IllnessDate");
    	public static readonly StepString siaDispDate = new StepString("DispDate");
    	public static readonly StepString siaBodyMassIndex = new StepString("BodyMassIndex");
    	public static readonly StepString siaHeght = new StepString("Heght");
    	public static readonly StepString siaWeight = new StepString("Weight");
    	public static readonly StepString siaAnotherDrugs = new StepString("AnotherDrugs");
    	public static readonly StepString siaFibrinogen = new StepString("Fibrinogen");
    	public static readonly StepString siaDDimer = new StepString("DDimer");
    	public static readonly StepString siaCReactiveProteinLevel = new StepString("CReactiveProteinLevel");
    	public static readonly StepString siaThrombolysisPointSum = new StepString("ThrombolysisPointSum");
    	public static readonly StepString siaGestationalAge = new StepString("GestationalAge");
    	public static readonly StepString siaDueDate = new StepString("DueDate");
    	public static readonly StepString siaDeliveryTerm = new StepString("DeliveryTerm");
    	public static readonly StepString siaPointSumPregnant = new StepString("PointSumPregnant");
    	public static readonly StepString siaGestationalAgeDays = new StepString("GestationalAgeDays");
		#endregion Custom static fields
		
		#region Custom static choice fields (7)
    	public static readonly StepString sichConcomitantConditions = new StepString("ConcomitantConditions");
    	public static readonly StepString sichPastIllnesses = new StepString("PastIllnesses");
    	public static readonly StepString sichDrugs = new StepString("Drugs");
    	public static readonly StepString sichLowWeightHeparinsAnticoagulationTherapy = new StepString("LowWeightHeparinsAnticoagulationTherapy");
    	public static readonly StepString sichDirectedToRehabilitation = new StepString("DirectedToRehabilitation");
    	public static readonly StepString sichThrombosisRisk = new StepString("ThrombosisRisk");
    	public static readonly StepString sichDiseaseCourse = new StepString("DiseaseCourse");
    	
		/// <summary>
		/// Fourteen distinct powers of two (1 to 8192), so several conditions can be combined with
		/// | and tested with &amp;, as IsPregnant and WasPregnant do.
		/// </summary>
		public static class _ConcomitantConditions
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
			public const int _32 = 32;
			public const int _64 = 64;
			public const int _128 = 128;
			public const int _256 = 256;
			public const int _512 = 512;
			public const int _1024 = 1024;
			public const int _2048 = 2048;
			public const int _4096 = 4096;
			public const int _8192 = 8192;
		}
		
		/// <summary>
		/// Values run consecutively from 0, unlike the power-of-two sets.
		/// </summary>
		public static class _DirectedToRehabilitation
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		public static class _DiseaseCourse
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		
		/// <summary>
		/// _16 is the bit that AnotherDrug tests, and through it the bit that makes AnotherDrugs
		/// mandatory in InternalValidate.
		/// </summary>
		public static class _Drugs
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
		}
		
		public static class _LowWeightHeparinsAnticoagulationTherapy
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		public static class _PastIllnesses
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
		}
		
		public static class _ThrombosisRisk
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion Custom static choice fields 
		#region Custom static parent fields (6)
    	/// <summary>
    	/// Step names for parent links. sipPulmoRegistry starts the registry path built in
    	/// GetRequiredAttributes.
    	/// </summary>
    	public static readonly StepString sipPulmoRegistry = new StepString("PulmoRegistry");
    	public static readonly StepString sipCreatedPost = new StepString("CreatedPost");
    	public static readonly StepString sipUser = new StepString("User");
    	public static readonly StepString sipEhrRusFrn430 = new StepString("EhrRusFrn430");
    	public static readonly StepString silThrombolysis = new StepString("Thrombolysis");
    	public static readonly StepString silPregnantRiskAssessment = new StepString("PregnantRiskAssessment");
		#endregion Custom static parent fields 
		#region Custom static children fields (2)
    	public static readonly StepString sicPulmoExaminations = new StepString("PulmoExaminations");
    	public static readonly StepString sicPulmoComputerTomographys = new StepString("PulmoComputerTomographys");
		#endregion Custom static children fields
		#region Custom methods (4)
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
		    // Extends the base list with the paths this card reads itself. Keep it in step with
		    // InternalValidate and CalculateAttribute whenever either changes.
		    PathsCollection r = base.GetRequiredAttributes(context);
		    r.Add(new Path(siaAnotherDrugs));
		    r.Add(new Path(sichDrugs));
		    // Path: card to PulmoRegistry, to its PulmoRecords, narrowed with StepAs to CT
		    // records, to each one's PulmoHospitalMovementCard. CalculateAttribute walks exactly
		    // this route.
		    r.Add(new Path(sipPulmoRegistry, PULMO_REGISTRY.sicPulmoRecords, new StepAs(PULMO_COMPUTER_TOMOGRAPHY._Entity), PULMO_COMPUTER_TOMOGRAPHY.sipPulmoHospitalMovementCard));
		    return r;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
		    var r = base.InternalValidate(context);
		    // The error is keyed by this object and siaAnotherDrugs. Example: Drugs 16 with empty
		    // AnotherDrugs adds an error, and Drugs 8 never does, whatever the text.
		    if(AnotherDrug && AnotherDrugs.IsEmpty) r[this, siaAnotherDrugs] = "Обязательное поле";
		    return r;
		}
		
		
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
		    // Only the PulmoComputerTomographys field is computed here, and every other field is
		    // passed to the base implementation.
		    if(of.Description.Name == cPulmoComputerTomographys)
		    {
		        var children = (ChildList) of.Value;
		        // Assumes PulmoRegistry is set. The foreach casts each registry record to
		        // PULMO_RECORD.
		        foreach(PULMO_RECORD item in PulmoRegistry.PulmoRecords)
		        {
		            // Takes CT records that have no hospital card. For example, from a
		            // coagulogram, a CT linked to a hospital card and an unlinked CT, only the
		            // unlinked CT is added.
		            if(item is PULMO_COMPUTER_TOMOGRAPHY && ((PULMO_COMPUTER_TOMOGRAPHY)item).PulmoHospitalMovementCard == null) children.Add(item);
		        }
		    }
		    else
		        base.CalculateAttribute(of, step);
		}
		
		protected override void Initialize()
		{
		    base.Initialize();
		    // Date, post and user all come from LocalConfiguration when the card is created.
		    RecordDate.Value = LocalConfiguration.GetDateTime();
		    CreatedPost = LocalConfiguration.CurrentPost;
		    User = LocalConfiguration.CurrentUser;
		    // The three bitmask choices start at 0, so AnotherDrug, IsPregnant and WasPregnant are
		    // false until a flag is set.
		    Drugs.Value = 0;
		    PastIllnesses.Value = 0;
		    ConcomitantConditions.Value = 0;
		}
		#endregion Custom methods
	}
}
