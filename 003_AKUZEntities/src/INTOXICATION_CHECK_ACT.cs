/*
 * Models a medical check for intoxication as a persisted record built on AMBULANCE_RECORD. Its
 * values live in the inherited Fields collection, keyed by the string constants at the top. Typed
 * properties return those entries as string, date, bool, int, choice, reference and child-list
 * fields, and matching StepString statics name the same attributes for paths and validation keys.
 * Objects come from GetInstance, either globally or through an Apartment, and the KernelGetObject
 * overrides build this concrete class. Initialize fills in defaults, a certificate text and
 * possibly a lab. GetRequiredAttributes and InternalValidate then pull both breath diagnostics
 * into validation and add conditional required-field rules.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using ICSharpCode.SharpZipLib.Zip;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using Path = PriteTra.Expression.Path;


namespace AKUZ.Entities
{
	[Serializable]
	public class INTOXICATION_CHECK_ACT : AMBULANCE_RECORD
	{
		/// <summary>
		/// The a-prefixed constants are the Fields keys for plain-valued attributes, and each has
		/// an sia-prefixed StepString twin further down with the same text.
		/// </summary>
		public const string aAppearanceDescription = "AppearanceDescription";
		public const string aBehaviorDescription = "BehaviorDescription";
		public const string aCheckFinishTime = "CheckFinishTime";
		public const string aHealthIssuesSigns = "HealthIssuesSigns";
		public const string aComplaints = "Complaints";
		public const string aLastDrugUsageText = "LastDrugUsageText";
		public const string aSpeechDescription = "SpeechDescription";
		public const string aWalkDescription = "WalkDescription";
		public const string aIsDontProvideDiseases = "IsDontProvideDiseases";
		public const string aIsDontProvideMedInterventions = "IsDontProvideMedInterventions";
		public const string aOtherMedExamData = "OtherMedExamData";
		public const string aEvidence = "Evidence";
		public const string aResultTashen = "ResultTashen";
		public const string aTestRejection = "TestRejection";
		public const string aTestTime = "TestTime";
		public const string aIsBloodTest = "IsBloodTest";
		public const string aTestSampleCount = "TestSampleCount";
		public const string aTestSampleTemperature = "TestSampleTemperature";
		public const string aTestSamplePH = "TestSamplePH";
		public const string aTestSampleDensity = "TestSampleDensity";
		public const string aTestCreatinineCorresponds = "TestCreatinineCorresponds";
		public const string aTestFalsification = "TestFalsification";
		public const string aTestResult = "TestResult";
		public const string aTestResultDate = "TestResultDate";
		public const string aTestResultNumber = "TestResultNumber";
		public const string aTestUserResult = "TestUserResult";
		public const string aNoTest = "NoTest";
		public const string aNoBloodNoUrine = "NoBloodNoUrine";

		/// <summary>
		/// Keys of choice attributes; each has a nested static class with the same name plus a
		/// leading underscore that lists its integer option codes.
		/// </summary>
		public const string chVegetovascularReactions = "VegetovascularReactions";
		public const string chPupils = "Pupils";
		public const string chNystagmus = "Nystagmus";
		public const string chBalanceInRombergsPosition = "BalanceInRombergsPosition";
		public const string chLastDrugUsage = "LastDrugUsage";
		public const string chBreathOdour = "BreathOdour";
		public const string chLightReaction = "LightReaction";
		public const string chSclera = "Sclera";
		public const string chCoordinationTest = "CoordinationTest";
		public const string chArrhythmia = "Arrhythmia";
		public const string chAttentionCharacteristics = "AttentionCharacteristics";
		public const string chSampleExeTime = "SampleExeTime";
		public const string chTestPlace = "TestPlace";
		public const string chTestMethod = "TestMethod";
		public const string chBloodTestReason = "BloodTestReason";
		public const string chTestLaboratory = "TestLaboratory";
		public const string chTashenCancel = "TashenCancel";

		/// <summary>
		/// Keys of reference attributes, whose accessors below read and write the referenced object
		/// through the field's Value.
		/// </summary>
		public const string pFirstBreathIntoxicationResearch = "FirstBreathIntoxicationResearch";
		public const string pSecondBreathIntoxicationResearch = "SecondBreathIntoxicationResearch";
		public const string pIntoxicationActLab = "IntoxicationActLab";

		/// <summary>
		/// Key of the only child-list attribute of this entity.
		/// </summary>
		public const string cIntoxicationActChoiseLinks = "IntoxicationActChoiseLinks";

		#region Object properties

		/// <summary>
		/// Each property in this region hides a same-named inherited member with new and returns
		/// the field object, not its value, so callers read or write .Value. The cast throws
		/// InvalidCastException if the stored field has a different type.
		/// </summary>
		public new StringField AppearanceDescription
		{
			get
			{
				return (StringField)Fields[aAppearanceDescription];
			}
		}


		public new StringField BehaviorDescription
		{
			get
			{
				return (StringField)Fields[aBehaviorDescription];
			}
		}


		public new DateTimeField CheckFinishTime
		{
			get
			{
				return (DateTimeField)Fields[aCheckFinishTime];
			}
		}


		public new StringField HealthIssuesSigns
		{
			get
			{
				return (StringField)Fields[aHealthIssuesSigns];
			}
		}


		public new StringField Complaints
		{
			get
			{
				return (StringField)Fields[aComplaints];
			}
		}


		public new StringField LastDrugUsageText
		{
			get
			{
				return (StringField)Fields[aLastDrugUsageText];
			}
		}


		public new StringField SpeechDescription
		{
			get
			{
				return (StringField)Fields[aSpeechDescription];
			}
		}


		public new StringField WalkDescription
		{
			get
			{
				return (StringField)Fields[aWalkDescription];
			}
		}

		public new BoolField IsDontProvideDiseases
		{
			get
			{
				return (BoolField)Fields[aIsDontProvideDiseases];
			}
		}


		public new BoolField IsDontProvideMedInterventions
		{
			get
			{
				return (BoolField)Fields[aIsDontProvideMedInterventions];
			}
		}

		public new StringField OtherMedExamData
		{
			get
			{
				return (StringField)Fields[aOtherMedExamData];
			}
		}

		public new StringField Evidence
		{
			get
			{
				return (StringField)Fields[aEvidence];
			}
		}

		public new IntField ResultTashen
		{
			get
			{
				return (IntField)Fields[aResultTashen];
			}
		}

		public new BoolField TestRejection
		{
			get
			{
				return (BoolField)Fields[aTestRejection];
			}
		}


		public new DateTimeField TestTime
		{
			get
			{
				return (DateTimeField)Fields[aTestTime];
			}
		}


		public new BoolField IsBloodTest
		{
			get
			{
				return (BoolField)Fields[aIsBloodTest];
			}
		}


		/// <summary>
		/// Sample count, temperature, pH and density are StringField values, so their type checks
		/// no numeric form or range.
		/// </summary>
		public new StringField TestSampleCount
		{
			get
			{
				return (StringField)Fields[aTestSampleCount];
			}
		}


		public new StringField TestSampleTemperature
		{
			get
			{
				return (StringField)Fields[aTestSampleTemperature];
			}
		}


		public new StringField TestSamplePH
		{
			get
			{
				return (StringField)Fields[aTestSamplePH];
			}
		}


		public new StringField TestSampleDensity
		{
			get
			{
				return (StringField)Fields[aTestSampleDensity];
			}
		}


		public new BoolField TestCreatinineCorresponds
		{
			get
			{
				return (BoolField)Fields[aTestCreatinineCorresponds];
			}
		}


		public new BoolField TestFalsification
		{
			get
			{
				return (BoolField)Fields[aTestFalsification];
			}
		}


		public new StringField TestResult
		{
			get
			{
				return (StringField)Fields[aTestResult];
			}
		}


		public new DateTimeField TestResultDate
		{
			get
			{
				return (DateTimeField)Fields[aTestResultDate];
			}
		}


		public new IntField TestResultNumber
		{
			get
			{
				return (IntField)Fields[aTestResultNumber];
			}
		}


		public new StringField TestUserResult
		{
			get
			{
				return (StringField)Fields[aTestUserResult];
			}
		}


		public new BoolField NoTest
		{
			get
			{
				return (BoolField)Fields[aNoTest];
			}
		}


		public new BoolField NoBloodNoUrine
		{
			get
			{
				return (BoolField)Fields[aNoBloodNoUrine];
			}
		}

        /// <summary>
        /// Choice properties are declared without new and return the ChoiceField itself. Its Value
        /// holds an integer code from the matching nested class; for example, Initialize sets
        /// Nystagmus to _Nystagmus._5.
        /// </summary>
        public ChoiceField VegetovascularReactions
        {
            get
            {
                return (ChoiceField)this.Fields[chVegetovascularReactions];
            }
        }

        public ChoiceField Pupils
        {
            get
            {
                return (ChoiceField)this.Fields[chPupils];
            }
        }

        public ChoiceField Nystagmus
        {
            get
            {
                return (ChoiceField)this.Fields[chNystagmus];
            }
        }

        public ChoiceField BalanceInRombergsPosition
        {
            get
            {
                return (ChoiceField)this.Fields[chBalanceInRombergsPosition];
            }
        }

		public ChoiceField LastDrugUsage
        {
            get
            {
                return (ChoiceField)this.Fields[chLastDrugUsage];
            }
        }

		public ChoiceField BreathOdour
        {
            get
            {
                return (ChoiceField)this.Fields[chBreathOdour];
            }
        }

		public ChoiceField LightReaction
        {
            get
            {
                return (ChoiceField)this.Fields[chLightReaction];
            }
        }

		public ChoiceField Sclera
        {
            get
            {
                return (ChoiceField)this.Fields[chSclera];
            }
        }

		public ChoiceField CoordinationTest
        {
            get
            {
                return (ChoiceField)this.Fields[chCoordinationTest];
            }
        }

		public ChoiceField Arrhythmia
        {
            get
            {
                return (ChoiceField)this.Fields[chArrhythmia];
            }
        }

		public ChoiceField AttentionCharacteristics
        {
            get
            {
                return (ChoiceField)this.Fields[chAttentionCharacteristics];
            }
        }

		public ChoiceField SampleExeTime
        {
            get
            {
                return (ChoiceField)this.Fields[chSampleExeTime];
            }
        }

		public ChoiceField TestPlace
        {
            get
            {
                return (ChoiceField)this.Fields[chTestPlace];
            }
        }

		public ChoiceField TestMethod
        {
            get
            {
                return (ChoiceField)this.Fields[chTestMethod];
            }
        }

		public ChoiceField BloodTestReason
        {
            get
            {
                return (ChoiceField)this.Fields[chBloodTestReason];
            }
        }

		public ChoiceField TestLaboratory
        {
            get
            {
                return (ChoiceField)this.Fields[chTestLaboratory];
            }
        }

		public ChoiceField TashenCancel
        {
            get
            {
                return (ChoiceField)this.Fields[chTashenCancel];
            }
        }

		#endregion

		#region Object property accessors

		/// <summary>
		/// Unlike the regions above, these accessors cast the field's Value to the referenced
		/// entity type. Assigning replaces the stored reference, and InternalValidate skips a
		/// breath research whose getter returns null.
		/// </summary>
		public BREATH_INTOXICATION_DIAGNOSTICS FirstBreathIntoxicationResearch
		{
			get
			{
				return (BREATH_INTOXICATION_DIAGNOSTICS)Fields[pFirstBreathIntoxicationResearch].Value;
			}
			set
			{
				Fields[pFirstBreathIntoxicationResearch].Value = value;
			}
		}

		public BREATH_INTOXICATION_DIAGNOSTICS SecondBreathIntoxicationResearch
		{
			get
			{
				return (BREATH_INTOXICATION_DIAGNOSTICS)Fields[pSecondBreathIntoxicationResearch].Value;
			}
			set
			{
				Fields[pSecondBreathIntoxicationResearch].Value = value;
			}
		}

		/// <summary>
		/// Initialize fills this only when the lab query finds exactly one row.
		/// </summary>
		public INTOXICATION_ACT_LAB IntoxicationActLab
		{
			get
			{
				return (INTOXICATION_ACT_LAB)Fields[pIntoxicationActLab].Value;
			}
			set
			{
				Fields[pIntoxicationActLab].Value = value;
			}
		}

		#endregion

		#region Object children accessors

		/// <summary>Выбранные элементы справочника "Список ответов акта медицинского освидетельствования на состояние опьянения"</summary>
		public ChildList IntoxicationActChoiseLinks
		{
			// Returns the field object cast to ChildList rather than its Value, unlike the
			// reference accessors.
			get
			{
				return (ChildList)Fields[cIntoxicationActChoiseLinks];
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Passes the entity name, which is the same text as _Entity.
		/// </summary>
		public INTOXICATION_CHECK_ACT()
			: base("AKUZ.INTOXICATION_CHECK_ACT")
		{}

		/// <summary>
		/// Used by the parameterless KernelGetObject to create another object with this instance's
		/// DataName.
		/// </summary>
		protected INTOXICATION_CHECK_ACT(string DataName)
			: base(DataName)
		{}

		/// <summary>
		/// Target of the KernelGetObject overload that takes a description, apartment and primary
		/// key.
		/// </summary>
		protected INTOXICATION_CHECK_ACT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Deserialization constructor for the [Serializable] type; the base restores the state.
		/// </summary>
		protected INTOXICATION_CHECK_ACT(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}

		/// <summary>
		/// Creates this concrete class from a description, apartment and key, passing all three to
		/// the protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new INTOXICATION_CHECK_ACT(od, apartment, pkValue);
		}

		#endregion

		#region Instances

		/// <summary>
		/// With no apartment the static BaseObject.GetInstance supplies the object, otherwise the
		/// apartment does; in both cases the result is cast to this class. A bare GetInstance()
		/// binds here, because the other overload requires a key, and so does any bool argument.
		/// </summary>
		public static INTOXICATION_CHECK_ACT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (INTOXICATION_CHECK_ACT)BaseObject.GetInstance(_Entity, isNew);
			return (INTOXICATION_CHECK_ACT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an object by primary key, following the same apartment rule and cast as the
		/// overload above.
		/// </summary>
		public static INTOXICATION_CHECK_ACT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (INTOXICATION_CHECK_ACT)BaseObject.GetInstance(_Entity, primaryKey);
			return (INTOXICATION_CHECK_ACT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Actions

		/// <summary>Прототип действия наследуемого объекта</summary>
		protected override BaseObject KernelGetObject()
		{
			// Builds a new object that shares this instance's DataName.
			return new INTOXICATION_CHECK_ACT(DataName);
		}
		/// <summary>
		/// Human-readable description of the entity, kept as a constant.
		/// </summary>
		public const string ObjectDescription = "Акт медицинского освидетельствования на состояние опьянения лица, которое управляет транспортным средством";
		/// <summary>
		/// Entity name used by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.INTOXICATION_CHECK_ACT";

		/// <summary>
		/// StepString twins of the attribute keys, used to build paths and to key validation
		/// errors, for example siaHealthIssuesSigns and siaOtherMedExamData in InternalValidate.
		/// </summary>
		public static readonly StepString siaAppearanceDescription = new StepString("AppearanceDescription");
		public static readonly StepString siaBehaviorDescription = new StepString("BehaviorDescription");
		public static readonly StepString siaCheckFinishTime = new StepString("CheckFinishTime");
		public static readonly StepString siaHealthIssuesSigns = new StepString("HealthIssuesSigns");
		public static readonly StepString siaComplaints = new StepString("Complaints");
		public static readonly StepString siaLastDrugUsageText = new StepString("LastDrugUsageText");
		public static readonly StepString siaSpeechDescription = new StepString("SpeechDescription");
		public static readonly StepString siaWalkDescription = new StepString("WalkDescription");
		public static readonly StepString siaIsDontProvideDiseases = new StepString("IsDontProvideDiseases");
		public static readonly StepString siaIsDontProvideMedInterventions = new StepString("IsDontProvideMedInterventions");
		public static readonly StepString siaOtherMedExamData = new StepString("OtherMedExamData");
		public static readonly StepString siaEvidence = new StepString("Evidence");
		public static readonly StepString siaResultTashen = new StepString("ResultTashen");
		public static readonly StepString siaTestRejection = new StepString("TestRejection");
		public static readonly StepString siaTestTime = new StepString("TestTime");
		public static readonly StepString siaIsBloodTest = new StepString("IsBloodTest");
		public static readonly StepString siaTestSampleCount = new StepString("TestSampleCount");
		public static readonly StepString siaTestSampleTemperature = new StepString("TestSampleTemperature");
		public static readonly StepString siaTestSamplePH = new StepString("TestSamplePH");
		public static readonly StepString siaTestSampleDensity = new StepString("TestSampleDensity");
		public static readonly StepString siaTestCreatinineCorresponds = new StepString("TestCreatinineCorresponds");
		public static readonly StepString siaTestFalsification = new StepString("TestFalsification");
		public static readonly StepString siaTestResult = new StepString("TestResult");
		public static readonly StepString siaTestResultDate = new StepString("TestResultDate");
		public static readonly StepString siaTestResultNumber = new StepString("TestResultNumber");
		public static readonly StepString siaTestUserResult = new StepString("TestUserResult");
		public static readonly StepString siaNoTest = new StepString("NoTest");
		public static readonly StepString siaNoBloodNoUrine = new StepString("NoBloodNoUrine");

		/// <summary>
		/// StepString twins of the choice keys. sichLastDrugUsage keys the error raised when
		/// neither the choice nor its text is filled.
		/// </summary>
		public static readonly StepString sichVegetovascularReactions = new StepString("VegetovascularReactions");
		public static readonly StepString sichPupils = new StepString("Pupils");
		public static readonly StepString sichNystagmus = new StepString("Nystagmus");
		public static readonly StepString sichBalanceInRombergsPosition = new StepString("BalanceInRombergsPosition");
		public static readonly StepString sichLastDrugUsage = new StepString("LastDrugUsage");
		public static readonly StepString sichBreathOdour = new StepString("BreathOdour");
		public static readonly StepString sichLightReaction = new StepString("LightReaction");
		public static readonly StepString sichSclera = new StepString("Sclera");
		public static readonly StepString sichCoordinationTest = new StepString("CoordinationTest");
		public static readonly StepString sichArrhythmia = new StepString("Arrhythmia");
		public static readonly StepString sichAttentionCharacteristics = new StepString("AttentionCharacteristics");
		public static readonly StepString sichSampleExeTime = new StepString("SampleExeTime");
		public static readonly StepString sichTestPlace = new StepString("TestPlace");
		public static readonly StepString sichTestMethod = new StepString("TestMethod");
		public static readonly StepString sichBloodTestReason = new StepString("BloodTestReason");
		public static readonly StepString sichTestLaboratory = new StepString("TestLaboratory");
		public static readonly StepString sichTashenCancel = new StepString("TashenCancel");

		/// <summary>
		/// StepString twins of the reference keys. GetRequiredAttributes uses the two breath steps
		/// as the paths it extends.
		/// </summary>
		public static readonly StepString sipFirstBreathIntoxicationResearch = new StepString("FirstBreathIntoxicationResearch");
		public static readonly StepString sipSecondBreathIntoxicationResearch = new StepString("SecondBreathIntoxicationResearch");
		public static readonly StepString sipIntoxicationActLab = new StepString("IntoxicationActLab");

		/// <summary>
		/// StepString twin of the child-list key.
		/// </summary>
		public static readonly StepString sicIntoxicationActChoiseLinks = new StepString("IntoxicationActChoiseLinks");

		/// <summary>
		/// The nested classes hold the integer option codes of each choice attribute, each constant
		/// named after its own value.
		/// </summary>
		public static class _Arrhythmia
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		/// <summary>
		/// These codes are distinct powers of two, so the default 0 that Initialize assigns matches
		/// none of them.
		/// </summary>
		public static class _AttentionCharacteristics
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
		}

		public static class _BalanceInRombergsPosition
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}

		public static class _BloodTestReason
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		public static class _BreathOdour
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
		}

		public static class _CoordinationTest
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
		}

		public static class _LastDrugUsage
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
		}

		public static class _LightReaction
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		/// <summary>
		/// _5 is declared first here and is the default that Initialize assigns.
		/// </summary>
		public static class _Nystagmus
		{
			public const int _5 = 5;
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

		public static class _Pupils
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		public static class _SampleExeTime
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}

		public static class _Sclera
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}

		public static class _TashenCancel
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		public static class _TestLaboratory
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		/// <summary>
		/// The only code listed for TestMethod.
		/// </summary>
		public static class _TestMethod
		{
			public const int _0 = 0;
		}

		public static class _TestPlace
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		public static class _VegetovascularReactions
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
		}
		#endregion

		#region ISSupportInitialize members

		/// <summary>Дополнительные действия после инициализации</summary>
		protected override void Initialize()
		{
			// The base runs first, so every assignment below comes after whatever base
			// initialization wrote.
			base.Initialize();

			// The certificate lookup is skipped when Post is null, because the criterion reads
			// Post.Worker.
			if (Post != null)
			{
				// Top = 1 keeps at most one certificate whose Worker equals the post's worker. No
				// sort order is set here. All attributes are returned, so Number, IssueDate and
				// IssuerName are loaded for the format below.
				Query certificateQuery = new Query("AKUZ.CERTIFICATE");
				certificateQuery.Top = 1;
				certificateQuery.Condition = new Criterion(new Path(CERTIFICATE.sipWorker), new BaseObjectOperand(Post.Worker, null));
				certificateQuery.ReturnAttributes = new PathsCollection(Step.All);
				QueryResult qr = certificateQuery.Run();

				if (qr.Count > 0)
				{
					CERTIFICATE certificate = qr[0] as CERTIFICATE;
					// The as-cast gives null for a row that is not a CERTIFICATE, and Evidence is
					// then left as it was.
					if (certificate != null)
					{
						// Writes the number, the issue date as two-digit day, two-digit month and
						// four-digit year separated by dots, and the issuer name into the Evidence
						// text.
						Evidence.Value = string.Format("№ {0} от {1:dd.MM.yyyy}, выдано: {2}",
							certificate.Number.Value,
							certificate.IssueDate.Value,
							certificate.IssuerName.Value);
					}
				}
			}

			// Значения по умолчанию
			AttentionCharacteristics.Value = 0;
			// With these flags false, InternalValidate requires HealthIssuesSigns and
			// OtherMedExamData until a user sets the matching flag.
			IsDontProvideDiseases.Value = false;
			IsDontProvideMedInterventions.Value = false;
			NoBloodNoUrine.Value = false;
			// Default code for Nystagmus.
			Nystagmus.Value = _Nystagmus._5;

			// Only the display name is requested, since the query is used just to pick a lab
			// object.
			Query labQuery = new Query("AKUZ.INTOXICATION_ACT_LAB")
				{ ReturnAttributes = new PathsCollection(BaseObject.SSDisplayName) };
			// OR-condition: labs whose LpuMain equals the local configuration's LpuMain, or whose
			// LpuMain is null.
			Criteria labCriteria = new Criteria(ConditionType.Or);
			labCriteria.Add(new Criterion(INTOXICATION_ACT_CHOICE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
			labCriteria.Add(new Criterion(INTOXICATION_ACT_CHOICE.sipLpuMain, new ConstOperand(null)));
			labQuery.Condition = labCriteria;
			QueryResult qrr = labQuery.Run();

			// Exactly one match is assigned automatically. With zero or several matches
			// IntoxicationActLab keeps its current value.
			if (qrr.Count == 1)
				IntoxicationActLab = qrr[0] as INTOXICATION_ACT_LAB;
		}

		#endregion

		#region IValidatable members

		/// <summary>
		/// Adds the breath diagnostics' required attributes under both breath research paths, so a
		/// form checks them as part of this act.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var path = base.GetRequiredAttributes(context);
			// Only a ValidationContext gets the extra paths; every other context returns the base
			// collection unchanged.
			if (context is ValidationContext)
			{
				// One required-attribute set is fetched by entity name and added under both the
				// first and second breath paths.
				PathsCollection breShared = BaseObject.GetRequiredAttributes("AKUZ.BREATH_INTOXICATION_DIAGNOSTICS", context);
				path.GetCollection(sipFirstBreathIntoxicationResearch).Add(breShared);
				path.GetCollection(sipSecondBreathIntoxicationResearch).Add(breShared);
			}
			return path;
		}

		/// <summary>
		/// Collects errors from the base, from each present breath research, and from the
		/// conditional rules below into one collection.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection coll = base.InternalValidate(context);

			// A missing research is skipped; a present one has its own Validate errors joined into
			// this collection.
			if (FirstBreathIntoxicationResearch != null)
				coll.Join(FirstBreathIntoxicationResearch.Validate(context));
			if (SecondBreathIntoxicationResearch != null)
				coll.Join(SecondBreathIntoxicationResearch.Validate(context));


			// For example, when IsDontProvideDiseases is false and HealthIssuesSigns is empty, the
			// error is keyed on siaHealthIssuesSigns; setting the flag to true removes the
			// requirement.
			if (!IsDontProvideDiseases.Value && HealthIssuesSigns.IsEmpty)
				coll[this, siaHealthIssuesSigns] = "Обязательное поле";
			if (!IsDontProvideMedInterventions.Value && OtherMedExamData.IsEmpty)
				coll[this, siaOtherMedExamData] = "Обязательное поле";

			// An error is raised only when the choice is null and the free text is null or empty,
			// so filling either one is enough. The error is keyed on the choice step.
			if (LastDrugUsage.IsNull)
				if (LastDrugUsageText.IsNull || LastDrugUsageText.IsEmpty)
					coll[this, sichLastDrugUsage] = "Обязательное поле";

			return coll;
		}

		#endregion

		#region Commands

		/// <summary>
		/// The body is empty and does not call the base, so this override adds no commands to the
		/// collection.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}

		#endregion
	}
}
