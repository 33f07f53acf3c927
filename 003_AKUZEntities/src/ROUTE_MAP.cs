/*
 * Defines the ROUTE_MAP entity on top of ANKETA. It exposes named fields of the inherited Fields
 * collection as typed accessors, keyed by the string constants declared here, and pairs each name
 * with a StepString wrapper. Nested static classes list the integer codes used by the six
 * ChoiceField accessors. Instances come from the static GetInstance overloads, which go either
 * through the base-class factory or through a given Apartment, while the KernelGetObject overrides
 * let the framework build ROUTE_MAP objects. Validation adds the required attributes of
 * AKUZ.AMBULANCE_EVENT, then fetches and validates the related AmbulanceEvent and merges its
 * errors into this object's result.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The attribute works together with the protected SerializationInfo constructor further down,
	/// which hands deserialization straight to ANKETA.
	/// </summary>
	[Serializable]
	public class ROUTE_MAP : ANKETA
	{
		/// <summary>
		/// Declared with new, so this constant hides any member of the same name in a base class.
		/// Constants bind at compile time by static type, so code that reads ObjectDescription
		/// through ANKETA gets the base value, not this one.
		/// </summary>
		public new const string ObjectDescription = "Основные результаты диспансеризации(проф. осмотра)";
		/// <summary>
		/// This entity name is used in three places: the parameterless constructor, both
		/// GetInstance overloads, and the validation path. Those factories cast their result to
		/// ROUTE_MAP, so a name that resolves to another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public new const string _Entity = "AKUZ.ROUTE_MAP";
		/// <summary>
		/// The code of this route map in EXAMINATION_TYPE.RouteMapType (980: read off the route-map type list (_RouteMapType 980; MDC2Holder names it ROUTE_MAP_980)).
		/// </summary>
		public const int DescriptionIndex = 980;
		/// <summary>
		/// Each constant is the key the matching accessor below uses to index Fields. Renaming a
		/// stored field means changing only the string here, because the accessor and the
		/// StepString wrapper both read this constant.
		/// </summary>
		public new const string aADSystolic = "ADSystolic";
		public new const string aAntihypertensiveTherapy = "AntihypertensiveTherapy";
		public new const string aBodyMassIndex = "BodyMassIndex";
		public new const string aWeight = "Weight";
		public new const string aHeight = "Height";
		public new const string aWaistCircumference = "WaistCircumference";
		public new const string aTotalCholesterol = "TotalCholesterol";
		public new const string aLipidLoweringTherapy = "LipidLoweringTherapy";
		public new const string aGlucose = "Glucose";
		public new const string aHypoglycemicTherapy = "HypoglycemicTherapy";
		public new const string aCardiovascularRiskAccurately = "CardiovascularRiskAccurately";
		public new const string aSpaTreatment = "SpaTreatment";
		public new const string aAdditionalInspection = "AdditionalInspection";
		public new const string aClinicalSupervision = "ClinicalSupervision";
		public new const string aSuspectStenocardia = "SuspectStenocardia";
		public new const string aDuplexScanningBrachiocephalic = "DuplexScanningBrachiocephalic";
		public new const string aStatementPreventiveCounseling = "StatementPreventiveCounseling";
		public new const string aSuspectedPulmonaryDisease = "SuspectedPulmonaryDisease";
		public new const string aStatementEsophagogastroduodenoscopy = "StatementEsophagogastroduodenoscopy";
		public new const string aStatementConsultationSecondPhase = "StatementConsultationSecondPhase";
		public new const string aStatementConsultationOutside = "StatementConsultationOutside";
		public new const string aSmoking = "Smoking";
		public new const string aRiskAlcohol = "RiskAlcohol";
		public new const string aAlcoholDependence = "AlcoholDependence";
		public new const string aLowPhysicalActivity = "LowPhysicalActivity";
		public new const string aPoorNutrition = "PoorNutrition";
		public new const string aBurdeningHistoryCirculatorySystem = "BurdeningHistoryCirculatorySystem";
		public new const string aBurdeningHistoryMalignancy = "BurdeningHistoryMalignancy";
		public new const string aADDiastolic = "ADDiastolic";
		public new const string aNarcoticRisk = "NarcoticRisk";
		public new const string aStress = "Stress";
		public new const string aIschemicProblemSuspected = "IschemicProblemSuspected";
		public new const string aGroupPreventiveCounseling = "GroupPreventiveCounseling";
		public new const string aBriefPreventionCounseling = "BriefPreventionCounseling";
		/// <summary>
		/// These six names back ChoiceField accessors rather than plain typed fields. Their codes
		/// are listed in the nested classes further down, each named after the field with a leading
		/// underscore.
		/// </summary>
		public new const string chIndepthPreventiveCounseling = "IndepthPreventiveCounseling";
		public new const string chSchoolPatient = "SchoolPatient";
		public new const string chCardiovascularRisk = "CardiovascularRisk";
		public new const string chTypeInspection = "TypeInspection";
		public new const string chHistoryCirculatorySystem = "HistoryCirculatorySystem";
		public new const string chHistoryMalignancy = "HistoryMalignancy";
		/// <summary>
		/// This name backs DispensPost. Unlike every other accessor, that property reads and writes
		/// the field's Value instead of returning the field object.
		/// </summary>
		public new const string pDispensPost = "DispensPost";

		/// <summary>
		/// The wrappers are built once, in the static initializers, from the constants above, and
		/// pair one-to-one with them in the same order. Constants are compile-time values, so they
		/// are already set when these initializers run.
		/// </summary>
		public static readonly StepString siaADSystolic = new StepString(aADSystolic);
		public static readonly StepString siaAntihypertensiveTherapy = new StepString(aAntihypertensiveTherapy);
		public static readonly StepString siaBodyMassIndex = new StepString(aBodyMassIndex);
		public static readonly StepString siaWeight = new StepString(aWeight);
		public static readonly StepString siaHeight = new StepString(aHeight);
		public static readonly StepString siaWaistCircumference = new StepString(aWaistCircumference);
		public static readonly StepString siaTotalCholesterol = new StepString(aTotalCholesterol);
		public static readonly StepString siaLipidLoweringTherapy = new StepString(aLipidLoweringTherapy);
		public static readonly StepString siaGlucose = new StepString(aGlucose);
		public static readonly StepString siaHypoglycemicTherapy = new StepString(aHypoglycemicTherapy);
		public static readonly StepString siaCardiovascularRiskAccurately = new StepString(aCardiovascularRiskAccurately);
		public static readonly StepString siaSpaTreatment = new StepString(aSpaTreatment);
		public static readonly StepString siaAdditionalInspection = new StepString(aAdditionalInspection);
		public static readonly StepString siaClinicalSupervision = new StepString(aClinicalSupervision);
		public static readonly StepString siaSuspectStenocardia = new StepString(aSuspectStenocardia);
		public static readonly StepString siaDuplexScanningBrachiocephalic = new StepString(aDuplexScanningBrachiocephalic);
		public static readonly StepString siaStatementPreventiveCounseling = new StepString(aStatementPreventiveCounseling);
		public static readonly StepString siaSuspectedPulmonaryDisease = new StepString(aSuspectedPulmonaryDisease);
		public static readonly StepString siaStatementEsophagogastroduodenoscopy = new StepString(aStatementEsophagogastroduodenoscopy);
		public static readonly StepString siaStatementConsultationSecondPhase = new StepString(aStatementConsultationSecondPhase);
		public static readonly StepString siaStatementConsultationOutside = new StepString(aStatementConsultationOutside);
		public static readonly StepString siaSmoking = new StepString(aSmoking);
		public static readonly StepString siaRiskAlcohol = new StepString(aRiskAlcohol);
		public static readonly StepString siaAlcoholDependence = new StepString(aAlcoholDependence);
		public static readonly StepString siaLowPhysicalActivity = new StepString(aLowPhysicalActivity);
		public static readonly StepString siaPoorNutrition = new StepString(aPoorNutrition);
		public static readonly StepString siaBurdeningHistoryCirculatorySystem = new StepString(aBurdeningHistoryCirculatorySystem);
		public static readonly StepString siaBurdeningHistoryMalignancy = new StepString(aBurdeningHistoryMalignancy);
		public static readonly StepString siaADDiastolic = new StepString(aADDiastolic);
		public static readonly StepString siaNarcoticRisk = new StepString(aNarcoticRisk);
		public static readonly StepString siaStress = new StepString(aStress);
		public static readonly StepString siaIschemicProblemSuspected = new StepString(aIschemicProblemSuspected);
		public static readonly StepString siaGroupPreventiveCounseling = new StepString(aGroupPreventiveCounseling);
		public static readonly StepString siaBriefPreventionCounseling = new StepString(aBriefPreventionCounseling);
		/// <summary>
		/// The wrappers for the choice names and for DispensPost follow the same pattern as the
		/// ones above, one per constant.
		/// </summary>
		public static readonly StepString sichIndepthPreventiveCounseling = new StepString(chIndepthPreventiveCounseling);
		public static readonly StepString sichSchoolPatient = new StepString(chSchoolPatient);
		public static readonly StepString sichCardiovascularRisk = new StepString(chCardiovascularRisk);
		public static readonly StepString sichTypeInspection = new StepString(chTypeInspection);
		public static readonly StepString sichHistoryCirculatorySystem = new StepString(chHistoryCirculatorySystem);
		public static readonly StepString sichHistoryMalignancy = new StepString(chHistoryMalignancy);
		public static readonly StepString sipDispensPost = new StepString(pDispensPost);

		/// <summary>
		/// Each nested class holds contiguous codes starting at 0; for example
		/// _CardiovascularRisk._3 is 3. IndepthPreventiveCounseling and SchoolPatient have two
		/// codes, CardiovascularRisk and TypeInspection have four, and the two History choices have
		/// three. None of the code here checks ChoiceField values against these lists.
		/// </summary>
		public static class _IndepthPreventiveCounseling
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		public static class _SchoolPatient
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		public static class _CardiovascularRisk
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		public static class _TypeInspection
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		public static class _HistoryCirculatorySystem
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		public static class _HistoryMalignancy
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Creates the object under the fixed entity name _Entity. Subclasses pass their own name
		/// through the protected string constructor instead.
		/// </summary>
		public ROUTE_MAP() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a subclass supply a different data name. KernelGetObject() calls this with the
		/// current DataName, so a copy keeps whatever name the original was built with.
		/// </summary>
		protected ROUTE_MAP(string DataName) : base(DataName)
		{

		}

		/// <summary>
		/// Builds an instance bound to an object description, an apartment and a primary key.
		/// KernelGetObject below calls it when the framework materialises a stored object.
		/// </summary>
		protected ROUTE_MAP(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{
		}

		protected ROUTE_MAP(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returning ROUTE_MAP makes framework-built objects of this entity the derived type, so
		/// the casts in the accessors and in GetInstance hold. A subclass that does not override
		/// both kernel methods gets plain ROUTE_MAP objects back from them.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROUTE_MAP(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes DataName rather than _Entity, so an instance created under a subclass's entity
		/// name produces copies under that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ROUTE_MAP(DataName);
		}

		/// <summary>
		/// Every accessor in this list indexes Fields by its constant and casts the result to a
		/// fixed field type. A stored field of another type makes the cast throw
		/// InvalidCastException at access time, not at construction.
		/// </summary>
		public IntField ADSystolic
		{
			get { return (IntField)Fields[aADSystolic]; }
		}

		public BoolField AntihypertensiveTherapy
		{
			get { return (BoolField)Fields[aAntihypertensiveTherapy]; }
		}

		public DecimalField BodyMassIndex
		{
			get { return (DecimalField)Fields[aBodyMassIndex]; }
		}

		public DecimalField Weight
		{
			get { return (DecimalField)Fields[aWeight]; }
		}

		public DecimalField Height
		{
			get { return (DecimalField)Fields[aHeight]; }
		}

		public DecimalField WaistCircumference
		{
			get { return (DecimalField)Fields[aWaistCircumference]; }
		}

		public DecimalField TotalCholesterol
		{
			get { return (DecimalField)Fields[aTotalCholesterol]; }
		}

		public BoolField LipidLoweringTherapy
		{
			get { return (BoolField)Fields[aLipidLoweringTherapy]; }
		}

		public DecimalField Glucose
		{
			get { return (DecimalField)Fields[aGlucose]; }
		}

		public BoolField HypoglycemicTherapy
		{
			get { return (BoolField)Fields[aHypoglycemicTherapy]; }
		}

		public DecimalField CardiovascularRiskAccurately
		{
			get { return (DecimalField)Fields[aCardiovascularRiskAccurately]; }
		}

		public BoolField SpaTreatment
		{
			get { return (BoolField)Fields[aSpaTreatment]; }
		}

		public BoolField AdditionalInspection
		{
			get { return (BoolField)Fields[aAdditionalInspection]; }
		}

		public BoolField ClinicalSupervision
		{
			get { return (BoolField)Fields[aClinicalSupervision]; }
		}

		public BoolField SuspectStenocardia
		{
			get { return (BoolField)Fields[aSuspectStenocardia]; }
		}

		public BoolField DuplexScanningBrachiocephalic
		{
			get { return (BoolField)Fields[aDuplexScanningBrachiocephalic]; }
		}

		public BoolField StatementPreventiveCounseling
		{
			get { return (BoolField)Fields[aStatementPreventiveCounseling]; }
		}

		public BoolField SuspectedPulmonaryDisease
		{
			get { return (BoolField)Fields[aSuspectedPulmonaryDisease]; }
		}

		public BoolField StatementEsophagogastroduodenoscopy
		{
			get { return (BoolField)Fields[aStatementEsophagogastroduodenoscopy]; }
		}

		public BoolField StatementConsultationSecondPhase
		{
			get { return (BoolField)Fields[aStatementConsultationSecondPhase]; }
		}

		public BoolField StatementConsultationOutside
		{
			get { return (BoolField)Fields[aStatementConsultationOutside]; }
		}

		public BoolField Smoking
		{
			get { return (BoolField)Fields[aSmoking]; }
		}

		public BoolField RiskAlcohol
		{
			get { return (BoolField)Fields[aRiskAlcohol]; }
		}

		public BoolField AlcoholDependence
		{
			get { return (BoolField)Fields[aAlcoholDependence]; }
		}

		public BoolField LowPhysicalActivity
		{
			get { return (BoolField)Fields[aLowPhysicalActivity]; }
		}

		public BoolField PoorNutrition
		{
			get { return (BoolField)Fields[aPoorNutrition]; }
		}

		/// <summary>
		/// Both BurdeningHistory fields are free StringFields. They are separate from
		/// HistoryCirculatorySystem and HistoryMalignancy, which are ChoiceFields coded 0 to 2.
		/// </summary>
		public StringField BurdeningHistoryCirculatorySystem
		{
			get { return (StringField)Fields[aBurdeningHistoryCirculatorySystem]; }
		}

		public StringField BurdeningHistoryMalignancy
		{
			get { return (StringField)Fields[aBurdeningHistoryMalignancy]; }
		}

		public IntField ADDiastolic
		{
			get { return (IntField)Fields[aADDiastolic]; }
		}

		public BoolField NarcoticRisk
		{
			get { return (BoolField)Fields[aNarcoticRisk]; }
		}

		public BoolField Stress
		{
			get { return (BoolField)Fields[aStress]; }
		}

		public BoolField IschemicProblemSuspected
		{
			get { return (BoolField)Fields[aIschemicProblemSuspected]; }
		}

		public BoolField GroupPreventiveCounseling
		{
			get { return (BoolField)Fields[aGroupPreventiveCounseling]; }
		}

		public BoolField BriefPreventionCounseling
		{
			get { return (BoolField)Fields[aBriefPreventionCounseling]; }
		}

		public ChoiceField IndepthPreventiveCounseling
		{
			get { return (ChoiceField)Fields[chIndepthPreventiveCounseling]; }
		}

		public ChoiceField SchoolPatient
		{
			get { return (ChoiceField)Fields[chSchoolPatient]; }
		}

		public ChoiceField CardiovascularRisk
		{
			get { return (ChoiceField)Fields[chCardiovascularRisk]; }
		}

		public ChoiceField TypeInspection
		{
			get { return (ChoiceField)Fields[chTypeInspection]; }
		}

		public ChoiceField HistoryCirculatorySystem
		{
			get { return (ChoiceField)Fields[chHistoryCirculatorySystem]; }
		}

		public ChoiceField HistoryMalignancy
		{
			get { return (ChoiceField)Fields[chHistoryMalignancy]; }
		}

		/// <summary>
		/// The getter casts Fields[pDispensPost].Value to POST, so a value of another type throws
		/// on read. The setter stores the value without any check.
		/// </summary>
		public POST DispensPost
		{
			get { return (POST)Fields[pDispensPost].Value; }
			set { Fields[pDispensPost].Value = value; }
		}

		/// <summary>
		/// A null apartment sends the request to the inherited static GetInstance(_Entity, isNew);
		/// otherwise the apartment creates the instance. GetInstance() with no arguments resolves
		/// to this overload, and GetInstance(5) resolves to the primary-key one.
		/// GetInstance((object)true) also goes to the primary-key overload and treats true as a
		/// key.
		/// </summary>
		public static ROUTE_MAP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (ROUTE_MAP)GetInstance(_Entity, isNew);
			}
			else
			{
				return (ROUTE_MAP)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Loads by primary key and chooses the factory the same way: the static base GetInstance
		/// when apartment is null, otherwise apartment.GetInstance.
		/// </summary>
		public static ROUTE_MAP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (ROUTE_MAP)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (ROUTE_MAP)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Starts from the base paths. Only under a ValidationContext does it add the required
		/// attributes of AKUZ.AMBULANCE_EVENT beneath the AMBULANCE_CARD_RECORD.sipAmbulanceEvent
		/// path. Any other context gets the base collection back unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				result.GetCollection(AMBULANCE_CARD_RECORD.sipAmbulanceEvent).Add(BaseObject.GetRequiredAttributes("AKUZ.AMBULANCE_EVENT", context));
			}
			return result;
		}

		/// <summary>
		/// Runs the base validation first, then validates the related AmbulanceEvent and joins its
		/// errors onto the same collection, so callers see a single merged list.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);

			// FetchAttributes is assigned before Fetch(false), so the fetch runs with the
			// attribute paths the event's own validation requires in this context.
			AmbulanceEvent.FetchAttributes = AmbulanceEvent.GetRequiredAttributes(context);
			AmbulanceEvent.Fetch(false);

			result.Join(AmbulanceEvent.Validate(context));

			return result;
		}

		/// <summary>
		/// Calls base.Initialize first, then sets IschemicProblemSuspected,
		/// GroupPreventiveCounseling and BriefPreventionCounseling to false. All other BoolFields
		/// keep whatever the base initialization leaves in them.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			IschemicProblemSuspected.Value = false;
			GroupPreventiveCounseling.Value = false;
			BriefPreventionCounseling.Value = false;
		}
	}
}
