/*
 * Defines five persistent record types, each a thin typed view over the field collection it
 * inherits. Every attribute follows the same pattern: a string constant holding the key into
 * Fields, a StepString built from the same text, and a property that looks the key up and casts
 * the entry to a typed field wrapper. Reference attributes instead read or write the field's Value
 * and return the linked record. Callers obtain instances through the static GetInstance overloads,
 * which pass _Entity either to BaseObject or to a supplied Apartment. The protected
 * KernelGetObject overrides let inherited code construct the concrete type rather than the base.
 */
using System;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Информация о родах.
	/// </summary>
	[Serializable]
	public class CHILDBIRTH_INFORMATION : AKUZDataObject
	{
		/// <summary>
		/// The "a" prefix marks a scalar attribute; the constant, the StepString and the property
		/// must all use the same text, so renaming one key alone makes them disagree.
		/// </summary>
		public const string aChildbirthInformationID = "ChildbirthInformationID";
		public static readonly StepString siaChildbirthInformationID = new StepString("ChildbirthInformationID");
		/// <summary>
		/// Returns the field object itself, not its value, so callers read and set the Guid through
		/// the returned GuidField; a field of another type stored under this key makes the cast
		/// throw InvalidCastException.
		/// </summary>
		public GuidField ChildbirthInformationID { get { return (GuidField) Fields[aChildbirthInformationID]; } }
		public const string aDeliveryDate = "DeliveryDate";
		public static readonly StepString siaDeliveryDate = new StepString("DeliveryDate");
		public DateTimeField DeliveryDate { get { return (DateTimeField) Fields[aDeliveryDate]; } }
		public const string aDateOfBirth = "DateOfBirth";
		public static readonly StepString siaDateOfBirth = new StepString("DateOfBirth");
		public DateTimeField DateOfBirth { get { return (DateTimeField) Fields[aDateOfBirth]; } }
		/// <summary>
		/// AidedDelivery is kept as free text in a StringField rather than as a flag or choice
		/// code.
		/// </summary>
		public const string aAidedDelivery = "AidedDelivery";
		public static readonly StepString siaAidedDelivery = new StepString("AidedDelivery");
		public StringField AidedDelivery { get { return (StringField) Fields[aAidedDelivery]; } }
		public const string aTreatment = "Treatment";
		public static readonly StepString siaTreatment = new StepString("Treatment");
		public StringField Treatment { get { return (StringField) Fields[aTreatment]; } }
		public const string aDischargeDate = "DischargeDate";
		public static readonly StepString siaDischargeDate = new StepString("DischargeDate");
		public DateTimeField DischargeDate { get { return (DateTimeField) Fields[aDischargeDate]; } }
		public const string aRecommendations = "Recommendations";
		public static readonly StepString siaRecommendations = new StepString("Recommendations");
		public StringField Recommendations { get { return (StringField) Fields[aRecommendations]; } }
		public const string aDoctor = "Doctor";
		public static readonly StepString siaDoctor = new StepString("Doctor");
		public StringField Doctor { get { return (StringField) Fields[aDoctor]; } }
		public const string aComplications = "Complications";
		public static readonly StepString siaComplications = new StepString("Complications");
		public StringField Complications { get { return (StringField) Fields[aComplications]; } }
		/// <summary>
		/// Mkb and Diagnosis are separate string fields, so nothing here keeps them consistent with
		/// each other.
		/// </summary>
		public const string aMkb = "Mkb";
		public static readonly StepString siaMkb = new StepString("Mkb");
		public StringField Mkb { get { return (StringField) Fields[aMkb]; } }
		public const string aDiagnosis = "Diagnosis";
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		public StringField Diagnosis { get { return (StringField) Fields[aDiagnosis]; } }

		/// <summary>
		/// The "p" prefix marks a reference attribute, exposed through the field's Value instead of
		/// the field object.
		/// </summary>
		public const string pMotherhoodEvent = "MotherhoodEvent";
		public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");

		/// <summary>
		/// The getter casts the stored Value to MOTHERHOOD_EVENT, so an empty link comes back as
		/// null; the setter writes the record object into the same field.
		/// </summary>
		public MOTHERHOOD_EVENT MotherhoodEvent { get { return (MOTHERHOOD_EVENT) Fields[pMotherhoodEvent].Value; } set { Fields[pMotherhoodEvent].Value = value; } }

		/// <summary>
		/// The public constructor fixes the data name to the same text as _Entity; the protected
		/// overloads hand a chosen name, a description with apartment and key, or serialization
		/// data straight to the base.
		/// </summary>
		public CHILDBIRTH_INFORMATION(): base("AKUZ.CHILDBIRTH_INFORMATION") {}
		protected CHILDBIRTH_INFORMATION(string DataName) : base(DataName) {}
		protected CHILDBIRTH_INFORMATION(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		/// <summary>
		/// Lets a [Serializable] instance be rebuilt from SerializationInfo, with all field
		/// restoration left to the base class.
		/// </summary>
		protected CHILDBIRTH_INFORMATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Both overrides return a new CHILDBIRTH_INFORMATION, so inherited code that creates
		/// objects through them gets this type, carrying either the current DataName or the given
		/// description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){ return new CHILDBIRTH_INFORMATION(od, apartment, pkValue);}
		protected override BaseObject KernelGetObject() { return new CHILDBIRTH_INFORMATION(DataName); }

		/// <summary>
		/// Russian caption for display; _Entity is the name passed to the factories and equals the
		/// name in the public constructor.
		/// </summary>
		public const string ObjectDescription = "Информация о родах";
		public const string _Entity = "AKUZ.CHILDBIRTH_INFORMATION";

		/// <summary>
		/// With no apartment the request goes to the static BaseObject factory, otherwise to the
		/// given apartment; isNew is passed through unchanged, and the cast throws if the factory
		/// returns another type.
		/// </summary>
		public static CHILDBIRTH_INFORMATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CHILDBIRTH_INFORMATION) BaseObject.GetInstance(_Entity, isNew) : (CHILDBIRTH_INFORMATION) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as above, but by primary key; GetInstance(true) binds to the bool overload,
		/// because bool is a better conversion than object, and GetInstance() also binds there,
		/// because this one requires primaryKey.
		/// </summary>
		public static CHILDBIRTH_INFORMATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CHILDBIRTH_INFORMATION) BaseObject.GetInstance(_Entity, primaryKey) : (CHILDBIRTH_INFORMATION) apartment.GetInstance(_Entity, primaryKey);
		}
	}

	/// <summary>
	/// Профилактическая подготовка к родам.
	/// </summary>
	[Serializable]
	public class CHILDBIRTH_PREVENTIVE_PREPARATION : PREGNANT_RECORD
	{
		/// <summary>
		/// Choice codes 0 to 5 for OccupationType, named only by their number, so
		/// _OccupationType._3 is simply the int 3.
		/// </summary>
		public static class _OccupationType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}

		/// <summary>
		/// The "ch" prefix marks a choice attribute, read as a ChoiceField.
		/// </summary>
		public const string chOccupationType = "OccupationType";
		public static readonly StepString sichOccupationType = new StepString("OccupationType");

		public ChoiceField OccupationType { get { return (ChoiceField) Fields[chOccupationType]; } }

		/// <summary>
		/// The class derives from PREGNANT_RECORD rather than AKUZDataObject, and OccupationType is
		/// its only own attribute; the rest come from that base.
		/// </summary>
		public CHILDBIRTH_PREVENTIVE_PREPARATION(): base("AKUZ.CHILDBIRTH_PREVENTIVE_PREPARATION") {}
		protected CHILDBIRTH_PREVENTIVE_PREPARATION(string DataName) : base(DataName) {}
		protected CHILDBIRTH_PREVENTIVE_PREPARATION(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		protected CHILDBIRTH_PREVENTIVE_PREPARATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Returns the concrete type, so records created by the base keep OccupationType available.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){ return new CHILDBIRTH_PREVENTIVE_PREPARATION(od, apartment, pkValue);}
		protected override BaseObject KernelGetObject() { return new CHILDBIRTH_PREVENTIVE_PREPARATION(DataName); }

		public const string ObjectDescription = "Профилактическая подготовка к родам";
		public const string _Entity = "AKUZ.CHILDBIRTH_PREVENTIVE_PREPARATION";

		public static CHILDBIRTH_PREVENTIVE_PREPARATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, so a bare GetInstance() asks for a new record, routed
			// through the apartment when one is given.
			return apartment == null ? (CHILDBIRTH_PREVENTIVE_PREPARATION) BaseObject.GetInstance(_Entity, isNew) : (CHILDBIRTH_PREVENTIVE_PREPARATION) apartment.GetInstance(_Entity, isNew);
		}

		public static CHILDBIRTH_PREVENTIVE_PREPARATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is passed as object without a check, so its type must suit what the factory
			// expects.
			return apartment == null ? (CHILDBIRTH_PREVENTIVE_PREPARATION) BaseObject.GetInstance(_Entity, primaryKey) : (CHILDBIRTH_PREVENTIVE_PREPARATION) apartment.GetInstance(_Entity, primaryKey);
		}
	}

	/// <summary>
	/// Информация о ребенке.
	/// </summary>
	[Serializable]
	public class CHILD_INFO : AKUZDataObject
	{
		/// <summary>
		/// ChildInfoID is a GuidField like the other records' ID fields, read and written through
		/// the field object.
		/// </summary>
		public const string aChildInfoID = "ChildInfoID";
		public static readonly StepString siaChildInfoID = new StepString("ChildInfoID");
		public GuidField ChildInfoID { get { return (GuidField) Fields[aChildInfoID]; } }
		public const string aHeight = "Height";
		public static readonly StepString siaHeight = new StepString("Height");
		/// <summary>
		/// Height and Weight are IntField, so only whole numbers can be stored; no units are fixed
		/// here.
		/// </summary>
		public IntField Height { get { return (IntField) Fields[aHeight]; } }
		public const string aWeight = "Weight";
		public static readonly StepString siaWeight = new StepString("Weight");
		public IntField Weight { get { return (IntField) Fields[aWeight]; } }

		/// <summary>
		/// Two reference attributes: PregnanciesInformation links the child to a
		/// PREGNANCIES_INFORMATION record, and Sex links to a VCLib.Entities.ENUMS record.
		/// </summary>
		public const string pPregnanciesInformation = "PregnanciesInformation";
		public static readonly StepString sipPregnanciesInformation = new StepString("PregnanciesInformation");
		public const string pSex = "Sex";
		public static readonly StepString sipSex = new StepString("Sex");

		public PREGNANCIES_INFORMATION PregnanciesInformation { get { return (PREGNANCIES_INFORMATION) Fields[pPregnanciesInformation].Value; } set { Fields[pPregnanciesInformation].Value = value; } }
		/// <summary>
		/// Sex is held as a linked enumeration record, not a ChoiceField code; the getter casts the
		/// stored Value, so an unset link returns null.
		/// </summary>
		public VCLib.Entities.ENUMS Sex { get { return (VCLib.Entities.ENUMS) Fields[pSex].Value; } set { Fields[pSex].Value = value; } }

		/// <summary>
		/// Like CHILDBIRTH_INFORMATION, this class derives directly from AKUZDataObject, with its
		/// data name fixed here.
		/// </summary>
		public CHILD_INFO(): base("AKUZ.CHILD_INFO") {}
		protected CHILD_INFO(string DataName) : base(DataName) {}
		protected CHILD_INFO(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		protected CHILD_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){ return new CHILD_INFO(od, apartment, pkValue);}
		/// <summary>
		/// Carries DataName over, so a copy created through this override keeps whatever name the
		/// instance was built with.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CHILD_INFO(DataName); }

		public const string ObjectDescription = "Информация о ребенке";
		public const string _Entity = "AKUZ.CHILD_INFO";

		public static CHILD_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Routes to the apartment when one is given; otherwise BaseObject decides how the new
			// or existing instance is obtained.
			return apartment == null ? (CHILD_INFO) BaseObject.GetInstance(_Entity, isNew) : (CHILD_INFO) apartment.GetInstance(_Entity, isNew);
		}

		public static CHILD_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A primaryKey argument of type bool would still bind to the other overload and be
			// taken as isNew.
			return apartment == null ? (CHILD_INFO) BaseObject.GetInstance(_Entity, primaryKey) : (CHILD_INFO) apartment.GetInstance(_Entity, primaryKey);
		}
	}

	/// <summary>
	/// Коагулограмма.
	/// </summary>
	[Serializable]
	public class COAGULATION : PREGNANT_RECORD
	{
		/// <summary>
		/// All measurements here are DecimalField except ProthrombinRatio,
		/// InternationalNormalizedRatio, ProteinC and ProteinCDeterminationResistance, which are
		/// StringField and so hold text that callers must parse before comparing numerically.
		/// </summary>
		public const string aFibrinogen = "Fibrinogen";
		public static readonly StepString siaFibrinogen = new StepString("Fibrinogen");
		public DecimalField Fibrinogen { get { return (DecimalField) Fields[aFibrinogen]; } }
		public const string aAPTT = "APTT";
		public static readonly StepString siaAPTT = new StepString("APTT");
		public DecimalField APTT { get { return (DecimalField) Fields[aAPTT]; } }
		public const string aProthrombinTime = "ProthrombinTime";
		public static readonly StepString siaProthrombinTime = new StepString("ProthrombinTime");
		public DecimalField ProthrombinTime { get { return (DecimalField) Fields[aProthrombinTime]; } }
		public const string aProthrombinIndex = "ProthrombinIndex";
		public static readonly StepString siaProthrombinIndex = new StepString("ProthrombinIndex");
		public DecimalField ProthrombinIndex { get { return (DecimalField) Fields[aProthrombinIndex]; } }
		public const string aProthrombinRatio = "ProthrombinRatio";
		public static readonly StepString siaProthrombinRatio = new StepString("ProthrombinRatio");
		/// <summary>
		/// Being a StringField, the ratio keeps whatever text was entered, with no numeric range
		/// enforced here.
		/// </summary>
		public StringField ProthrombinRatio { get { return (StringField) Fields[aProthrombinRatio]; } }
		public const string aInternationalNormalizedRatio = "InternationalNormalizedRatio";
		public static readonly StepString siaInternationalNormalizedRatio = new StepString("InternationalNormalizedRatio");
		public StringField InternationalNormalizedRatio { get { return (StringField) Fields[aInternationalNormalizedRatio]; } }
		public const string aSFMCTest = "SFMCTest";
		public static readonly StepString siaSFMCTest = new StepString("SFMCTest");
		public DecimalField SFMCTest { get { return (DecimalField) Fields[aSFMCTest]; } }
		public const string aThrombinTime = "ThrombinTime";
		public static readonly StepString siaThrombinTime = new StepString("ThrombinTime");
		public DecimalField ThrombinTime { get { return (DecimalField) Fields[aThrombinTime]; } }
		public const string aAntithrombin = "Antithrombin";
		public static readonly StepString siaAntithrombin = new StepString("Antithrombin");
		public DecimalField Antithrombin { get { return (DecimalField) Fields[aAntithrombin]; } }
		/// <summary>
		/// Platelet aggregation is recorded in pairs, rate and degree, for each inducer, each as
		/// its own decimal field.
		/// </summary>
		public const string aSIMsPlateletAggregation = "SIMsPlateletAggregation";
		public static readonly StepString siaSIMsPlateletAggregation = new StepString("SIMsPlateletAggregation");
		public DecimalField SIMsPlateletAggregation { get { return (DecimalField) Fields[aSIMsPlateletAggregation]; } }
		public const string aSIMsDegreeAggregation = "SIMsDegreeAggregation";
		public static readonly StepString siaSIMsDegreeAggregation = new StepString("SIMsDegreeAggregation");
		public DecimalField SIMsDegreeAggregation { get { return (DecimalField) Fields[aSIMsDegreeAggregation]; } }
		public const string aRistomycinPlateletAggregation = "RistomycinPlateletAggregation";
		public static readonly StepString siaRistomycinPlateletAggregation = new StepString("RistomycinPlateletAggregation");
		public DecimalField RistomycinPlateletAggregation { get { return (DecimalField) Fields[aRistomycinPlateletAggregation]; } }
		public const string aRistomycinDegreeAggregation = "RistomycinDegreeAggregation";
		public static readonly StepString siaRistomycinDegreeAggregation = new StepString("RistomycinDegreeAggregation");
		public DecimalField RistomycinDegreeAggregation { get { return (DecimalField) Fields[aRistomycinDegreeAggregation]; } }
		public const string aProteinC = "ProteinC";
		public static readonly StepString siaProteinC = new StepString("ProteinC");
		public StringField ProteinC { get { return (StringField) Fields[aProteinC]; } }
		public const string aProteinCDeterminationResistance = "ProteinCDeterminationResistance";
		public static readonly StepString siaProteinCDeterminationResistance = new StepString("ProteinCDeterminationResistance");
		public StringField ProteinCDeterminationResistance { get { return (StringField) Fields[aProteinCDeterminationResistance]; } }

		/// <summary>
		/// COAGULATION also derives from PREGNANT_RECORD and declares no reference properties, only
		/// these measurements.
		/// </summary>
		public COAGULATION(): base("AKUZ.COAGULATION") {}
		protected COAGULATION(string DataName) : base(DataName) {}
		protected COAGULATION(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		protected COAGULATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Returns COAGULATION so that records loaded by the base expose the measurement
		/// properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){ return new COAGULATION(od, apartment, pkValue);}
		protected override BaseObject KernelGetObject() { return new COAGULATION(DataName); }

		public const string ObjectDescription = "Коагулограмма";
		public const string _Entity = "AKUZ.COAGULATION";

		public static COAGULATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The cast to COAGULATION throws if the factory yields an object of another type for
			// this entity name.
			return apartment == null ? (COAGULATION) BaseObject.GetInstance(_Entity, isNew) : (COAGULATION) apartment.GetInstance(_Entity, isNew);
		}

		public static COAGULATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by key follows the same apartment-or-BaseObject routing as the creation
			// overload.
			return apartment == null ? (COAGULATION) BaseObject.GetInstance(_Entity, primaryKey) : (COAGULATION) apartment.GetInstance(_Entity, primaryKey);
		}
	}

	/// <summary>
	/// Контрацепция.
	/// </summary>
	[Serializable]
	public class CONTRACEPTION : AKUZDataObject
	{
		/// <summary>
		/// Choice codes 0 to 5 for ContrType, a separate set from _OccupationType even though both
		/// use the same numbers.
		/// </summary>
		public static class _ContrType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}

		/// <summary>
		/// ContraceptionID is the record's Guid field, reached through the GuidField wrapper like
		/// the other IDs.
		/// </summary>
		public const string aContraceptionID = "ContraceptionID";
		public static readonly StepString siaContraceptionID = new StepString("ContraceptionID");
		public GuidField ContraceptionID { get { return (GuidField) Fields[aContraceptionID]; } }
		/// <summary>
		/// Period is free text, so no date range or duration is validated here.
		/// </summary>
		public const string aPeriod = "Period";
		public static readonly StepString siaPeriod = new StepString("Period");
		public StringField Period { get { return (StringField) Fields[aPeriod]; } }
		/// <summary>
		/// ContrType is stored as a choice code, matched against the _ContrType constants above.
		/// </summary>
		public const string chContrType = "ContrType";
		public static readonly StepString sichContrType = new StepString("ContrType");

		public ChoiceField ContrType { get { return (ChoiceField) Fields[chContrType]; } }
		/// <summary>
		/// Like CHILDBIRTH_INFORMATION, this record links to a MOTHERHOOD_EVENT through a reference
		/// field with the same key text.
		/// </summary>
		public const string pMotherhoodEvent = "MotherhoodEvent";
		public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");

		/// <summary>
		/// The setter stores the given record object in the field's Value; the getter returns null
		/// when no event is linked.
		/// </summary>
		public MOTHERHOOD_EVENT MotherhoodEvent { get { return (MOTHERHOOD_EVENT) Fields[pMotherhoodEvent].Value; } set { Fields[pMotherhoodEvent].Value = value; } }

		/// <summary>
		/// The public constructor fixes the data name to "AKUZ.CONTRACEPTION", matching _Entity.
		/// </summary>
		public CONTRACEPTION(): base("AKUZ.CONTRACEPTION") {}
		protected CONTRACEPTION(string DataName) : base(DataName) {}
		protected CONTRACEPTION(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		protected CONTRACEPTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){ return new CONTRACEPTION(od, apartment, pkValue);}
		/// <summary>
		/// Builds a CONTRACEPTION with the current DataName so that copies keep the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CONTRACEPTION(DataName); }

		public const string ObjectDescription = "Контрацепция";
		public const string _Entity = "AKUZ.CONTRACEPTION";

		public static CONTRACEPTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Same factory routing as the other entities, cast to CONTRACEPTION.
			return apartment == null ? (CONTRACEPTION) BaseObject.GetInstance(_Entity, isNew) : (CONTRACEPTION) apartment.GetInstance(_Entity, isNew);
		}

		public static CONTRACEPTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up an existing contraception record by key, through the apartment when one is
			// supplied.
			return apartment == null ? (CONTRACEPTION) BaseObject.GetInstance(_Entity, primaryKey) : (CONTRACEPTION) apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
