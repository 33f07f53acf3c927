/*
 * Maps one surgical-intervention record, which its own caption places under pregnancy and
 * childbirth, onto the inherited Fields collection, where every value is reached through a string
 * key. Each key exists in two forms: a raw string constant that the typed properties pass to the
 * Fields indexer, and a StepString wrapper used where paths are expected. Scalar attributes come
 * back as typed field objects, while references to other objects are read and written through a
 * field's Value. Child lists come back as ChildList instances. The static GetInstance factories
 * create or load objects by entity name, and validation adds required-list checks and validation
 * of non-empty child lists to the base checks.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
	/// <summary>
	/// Marked for runtime serialization; this class declares no instance fields, only constants and
	/// static wrappers, so all state is held and restored by AKUZDataObject through the protected
	/// SerializationInfo constructor below.
	/// </summary>
	[System.SerializableAttribute()]
	public class CDA_SURGERY_PREGNANCY : AKUZDataObject {
		#region Атрибуты
		/// <summary>
		/// Field-name keys for scalar attributes; each is passed to the Fields indexer by its
		/// matching property, so changing a value here changes which stored field the property
		/// reads while the C# property name stays the same.
		/// </summary>
		public const string aCdaSurgeryPregnancyID = "CdaSurgeryPregnancyID";
		public const string aDateSurgeryStart = "DateSurgeryStart";
		public const string aTimeSurgeryStart = "TimeSurgeryStart";
		public const string aDateSurgeryEnd = "DateSurgeryEnd";
		public const string aTimeSurgeryEnd = "TimeSurgeryEnd";
		public const string aNumberProtocolSurgery = "NumberProtocolSurgery";
		public const string aSurgeryDesc = "SurgeryDesc";
		public const string aFeatuersSurgeryAccess = "FeatuersSurgeryAccess";
		public const string aStatusStageAccess = "StatusStageAccess";
		public const string aFeaturesSurgeyIncision = "FeaturesSurgeyIncision";
		public const string aStatusStageIncision = "StatusStageIncision";
		public const string aFeaturesSurgeyFruit = "FeaturesSurgeyFruit";
		public const string aStatusStageFruit = "StatusStageFruit";
		public const string aFeaturesStageStitching = "FeaturesStageStitching";
		public const string aStatusStageStitching = "StatusStageStitching";
		public const string aFeaturesStagePeritonization = "FeaturesStagePeritonization";
		public const string aStatusStagePeritonization = "StatusStagePeritonization";
		public const string aFeaturesAbdomenStraight = "FeaturesAbdomenStraight";
		public const string aStatusStageAbdomenStraight = "StatusStageAbdomenStraight";
		public const string aFeaturesFlat = "FeaturesFlat";
		public const string aStatusStageFlat = "StatusStageFlat";
		public const string aFeaturesStageSewing = "FeaturesStageSewing";
		public const string aStatusStageSewing = "StatusStageSewing";
		public const string aFeaturesStageSkin = "FeaturesStageSkin";
		public const string aStatusStageSkin = "StatusStageSkin";
		public const string aLinkDoc = "LinkDoc";
		#endregion

		#region Ссылки на другие объекты
		/// <summary>
		/// Keys of reference fields; unlike the attribute keys, the properties that use them go
		/// through the field's Value and also offer a setter.
		/// </summary>
		public const string pCdaPregnancyBirth = "CdaPregnancyBirth";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pEhrRusC32006 = "EhrRusC32006";
		public const string pEhrRus1kqrr908p1 = "EhrRus1kqrr908p1";
		public const string pEhrRus4cduprr2ptAccess = "EhrRus4cduprr2ptAccess";
		public const string pEhrRus4cduprr2ptIncision = "EhrRus4cduprr2ptIncision";
		public const string pEhrRus4cduprr2ptFruit = "EhrRus4cduprr2ptFruit";
		public const string pEhrRus4cduprr2ptStitching = "EhrRus4cduprr2ptStitching";
		public const string pEhrRus4cduprr2ptPeritonization = "EhrRus4cduprr2ptPeritonization";
		public const string pEhrRus4cduprr2ptAbdomenStraight = "EhrRus4cduprr2ptAbdomenStraight";
		public const string pEhrRus4cduprr2ptFlat = "EhrRus4cduprr2ptFlat";
		public const string pEhrRus4cduprr2ptSewingFat = "EhrRus4cduprr2ptSewingFat";
		public const string pEhrRus4cduprr2ptSkin = "EhrRus4cduprr2ptSkin";
		#endregion

		#region Списки объектов
		/// <summary>
		/// Keys of the 23 child-list fields; each is used by its ChildList property, by
		/// GetRequiredAttributes and by InternalValidate, so a list added here is checked only once
		/// it is entered in all three places.
		/// </summary>
		public const string cCdaExecutors = "CdaExecutors";
		public const string cCdaExecutorsAuthor = "CdaExecutorsAuthor";
		public const string cCdaUsingEquipments = "CdaUsingEquipments";
		public const string cCdaUsedImplantss = "CdaUsedImplantss";
		public const string cCdaIndicationsMkbs = "CdaIndicationsMkbs";
		public const string cCdaDegreeRiskOperations = "CdaDegreeRiskOperations";
		public const string cCdaAnesthesias = "CdaAnesthesias";
		public const string cCdaTypeSurgicals = "CdaTypeSurgicals";
		public const string cCdaTypeUterineIncisions = "CdaTypeUterineIncisions";
		public const string cCdaTypeSutureUteruss = "CdaTypeSutureUteruss";
		public const string cCdaTypeSutureAponeurosis = "CdaTypeSutureAponeurosis";
		public const string cCdaTypeSutureSkin = "CdaTypeSutureSkin";
		public const string cCdaFeaturesSurgicalAccess = "CdaFeaturesSurgicalAccess";
		public const string cCdaFeaturesSurgicalIncision = "CdaFeaturesSurgicalIncision";
		public const string cCdaFeaturesSurgicalFruit = "CdaFeaturesSurgicalFruit";
		public const string cCdaFeaturesStitching = "CdaFeaturesStitching";
		public const string cCdaFeaturesOperationsPeritonization = "CdaFeaturesOperationsPeritonization";
		public const string cCdaFeaturesOperationsAbdomenStraight = "CdaFeaturesOperationsAbdomenStraight";
		public const string cCdaFeaturesOperationsFlat = "CdaFeaturesOperationsFlat";
		public const string cCdaFeaturesOperationsSewing = "CdaFeaturesOperationsSewing";
		public const string cCdaFeaturesOperationsSkin = "CdaFeaturesOperationsSkin";
		public const string cCdaIntraoperativeMkbs = "CdaIntraoperativeMkbs";
		public const string cCdaIntraoperativeComplicationss = "CdaIntraoperativeComplicationss";
		#endregion

		#region Атрибуты для стэкования
		/// <summary>
		/// Wrappers built once, each from its own key constant, so the wrapper and the raw string
		/// cannot drift apart as long as both come from the same constant.
		/// </summary>
		public static readonly StepString siaCdaSurgeryPregnancyID = new StepString(aCdaSurgeryPregnancyID);
		public static readonly StepString siaDateSurgeryStart = new StepString(aDateSurgeryStart);
		public static readonly StepString siaTimeSurgeryStart = new StepString(aTimeSurgeryStart);
		public static readonly StepString siaDateSurgeryEnd = new StepString(aDateSurgeryEnd);
		public static readonly StepString siaTimeSurgeryEnd = new StepString(aTimeSurgeryEnd);
		public static readonly StepString siaNumberProtocolSurgery = new StepString(aNumberProtocolSurgery);
		public static readonly StepString siaSurgeryDesc = new StepString(aSurgeryDesc);
		public static readonly StepString siaFeatuersSurgeryAccess = new StepString(aFeatuersSurgeryAccess);
		public static readonly StepString siaStatusStageAccess = new StepString(aStatusStageAccess);
		public static readonly StepString siaFeaturesSurgeyIncision = new StepString(aFeaturesSurgeyIncision);
		public static readonly StepString siaStatusStageIncision = new StepString(aStatusStageIncision);
		public static readonly StepString siaFeaturesSurgeyFruit = new StepString(aFeaturesSurgeyFruit);
		public static readonly StepString siaStatusStageFruit = new StepString(aStatusStageFruit);
		public static readonly StepString siaFeaturesStageStitching = new StepString(aFeaturesStageStitching);
		public static readonly StepString siaStatusStageStitching = new StepString(aStatusStageStitching);
		public static readonly StepString siaFeaturesStagePeritonization = new StepString(aFeaturesStagePeritonization);
		public static readonly StepString siaStatusStagePeritonization = new StepString(aStatusStagePeritonization);
		public static readonly StepString siaFeaturesAbdomenStraight = new StepString(aFeaturesAbdomenStraight);
		public static readonly StepString siaStatusStageAbdomenStraight = new StepString(aStatusStageAbdomenStraight);
		public static readonly StepString siaFeaturesFlat = new StepString(aFeaturesFlat);
		public static readonly StepString siaStatusStageFlat = new StepString(aStatusStageFlat);
		public static readonly StepString siaFeaturesStageSewing = new StepString(aFeaturesStageSewing);
		public static readonly StepString siaStatusStageSewing = new StepString(aStatusStageSewing);
		public static readonly StepString siaFeaturesStageSkin = new StepString(aFeaturesStageSkin);
		public static readonly StepString siaStatusStageSkin = new StepString(aStatusStageSkin);
		public static readonly StepString siaLinkDoc = new StepString(aLinkDoc);
		#endregion

		#region Пути к объектам
		/// <summary>
		/// Public wrappers for the reference keys; within this class only the list wrappers below
		/// are used, by GetRequiredAttributes and InternalValidate.
		/// </summary>
		public static readonly StepString sipCdaPregnancyBirth = new StepString(pCdaPregnancyBirth);
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		public static readonly StepString sipEhrRusC32006 = new StepString(pEhrRusC32006);
		public static readonly StepString sipEhrRus1kqrr908p1 = new StepString(pEhrRus1kqrr908p1);
		public static readonly StepString sipEhrRus4cduprr2ptAccess = new StepString(pEhrRus4cduprr2ptAccess);
		public static readonly StepString sipEhrRus4cduprr2ptIncision = new StepString(pEhrRus4cduprr2ptIncision);
		public static readonly StepString sipEhrRus4cduprr2ptFruit = new StepString(pEhrRus4cduprr2ptFruit);
		public static readonly StepString sipEhrRus4cduprr2ptStitching = new StepString(pEhrRus4cduprr2ptStitching);
		public static readonly StepString sipEhrRus4cduprr2ptPeritonization = new StepString(pEhrRus4cduprr2ptPeritonization);
		public static readonly StepString sipEhrRus4cduprr2ptAbdomenStraight = new StepString(pEhrRus4cduprr2ptAbdomenStraight);
		public static readonly StepString sipEhrRus4cduprr2ptFlat = new StepString(pEhrRus4cduprr2ptFlat);
		public static readonly StepString sipEhrRus4cduprr2ptSewingFat = new StepString(pEhrRus4cduprr2ptSewingFat);
		public static readonly StepString sipEhrRus4cduprr2ptSkin = new StepString(pEhrRus4cduprr2ptSkin);
		#endregion

		#region Пути к спискам объектов
		/// <summary>
		/// List-key wrappers; these are the paths passed to ret.GetCollection, Validate and the
		/// error-collection indexer, so each list's attribute requests and error messages are filed
		/// under these objects.
		/// </summary>
		public static readonly StepString sicCdaExecutors = new StepString(cCdaExecutors);
		public static readonly StepString sicCdaExecutorsAuthor = new StepString(cCdaExecutorsAuthor);
		public static readonly StepString sicCdaUsingEquipments = new StepString(cCdaUsingEquipments);
		public static readonly StepString sicCdaUsedImplantss = new StepString(cCdaUsedImplantss);
		public static readonly StepString sicCdaIndicationsMkbs = new StepString(cCdaIndicationsMkbs);
		public static readonly StepString sicCdaDegreeRiskOperations = new StepString(cCdaDegreeRiskOperations);
		public static readonly StepString sicCdaAnesthesias = new StepString(cCdaAnesthesias);
		public static readonly StepString sicCdaTypeSurgicals = new StepString(cCdaTypeSurgicals);
		public static readonly StepString sicCdaTypeUterineIncisions = new StepString(cCdaTypeUterineIncisions);
		public static readonly StepString sicCdaTypeSutureUteruss = new StepString(cCdaTypeSutureUteruss);
		public static readonly StepString sicCdaTypeSutureAponeurosis = new StepString(cCdaTypeSutureAponeurosis);
		public static readonly StepString sicCdaTypeSutureSkin = new StepString(cCdaTypeSutureSkin);
		public static readonly StepString sicCdaFeaturesSurgicalAccess = new StepString(cCdaFeaturesSurgicalAccess);
		public static readonly StepString sicCdaFeaturesSurgicalIncision = new StepString(cCdaFeaturesSurgicalIncision);
		public static readonly StepString sicCdaFeaturesSurgicalFruit = new StepString(cCdaFeaturesSurgicalFruit);
		public static readonly StepString sicCdaFeaturesStitching = new StepString(cCdaFeaturesStitching);
		public static readonly StepString sicCdaFeaturesOperationsPeritonization = new StepString(cCdaFeaturesOperationsPeritonization);
		public static readonly StepString sicCdaFeaturesOperationsAbdomenStraight = new StepString(cCdaFeaturesOperationsAbdomenStraight);
		public static readonly StepString sicCdaFeaturesOperationsFlat = new StepString(cCdaFeaturesOperationsFlat);
		public static readonly StepString sicCdaFeaturesOperationsSewing = new StepString(cCdaFeaturesOperationsSewing);
		public static readonly StepString sicCdaFeaturesOperationsSkin = new StepString(cCdaFeaturesOperationsSkin);
		public static readonly StepString sicCdaIntraoperativeMkbs = new StepString(cCdaIntraoperativeMkbs);
		public static readonly StepString sicCdaIntraoperativeComplicationss = new StepString(cCdaIntraoperativeComplicationss);
		#endregion

		#region Конструкторы
		/// <summary>
		/// Names the entity with the same string as _Entity; the two must stay equal, or objects
		/// built with new would carry a different data name from the one the GetInstance factories
		/// request.
		/// </summary>
		public CDA_SURGERY_PREGNANCY() : base("AKUZ.CDA_SURGERY_PREGNANCY") { }

		/// <summary>
		/// Takes an explicit data name; the parameterless KernelGetObject uses it to build a new
		/// object carrying this instance's DataName.
		/// </summary>
		protected CDA_SURGERY_PREGNANCY (string DataName) : base(DataName) {}
		/// <summary>
		/// Builds an object from a description, an apartment and a primary-key value; reached
		/// through the KernelGetObject override that takes the same three arguments.
		/// </summary>
		protected CDA_SURGERY_PREGNANCY (IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor; it only forwards the SerializationInfo and StreamingContext
		/// to the base, since this type has no state of its own to restore.
		/// </summary>
		protected CDA_SURGERY_PREGNANCY (SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Override returning this concrete type, so any inherited code that calls it gets a
		/// CDA_SURGERY_PREGNANCY, with the description, apartment and key passed straight through.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_SURGERY_PREGNANCY(od, apartment, pkValue);
		}

		/// <summary>
		/// This variant hands only DataName to the new object; this method copies no field values.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new CDA_SURGERY_PREGNANCY(this.DataName);
		}
		#endregion

		#region Описание атрибутов
		/// <summary>
		/// Every property in this region is a hard cast of Fields[key], so a field stored under
		/// that key with another type throws InvalidCastException when the property is read.
		/// </summary>
		public GuidField CdaSurgeryPregnancyID {
			get {return (GuidField) Fields[aCdaSurgeryPregnancyID];}
		}

		/// <summary>
		/// The start date and start time are separate DateTimeField values, and the end is split
		/// the same way; nothing in this class combines them or checks that the end comes after the
		/// start.
		/// </summary>
		public DateTimeField DateSurgeryStart {
			get {return (DateTimeField) Fields[aDateSurgeryStart];}
		}

		public DateTimeField TimeSurgeryStart {
			get {return (DateTimeField) Fields[aTimeSurgeryStart];}
		}

		public DateTimeField DateSurgeryEnd {
			get {return (DateTimeField) Fields[aDateSurgeryEnd];}
		}

		public DateTimeField TimeSurgeryEnd {
			get {return (DateTimeField) Fields[aTimeSurgeryEnd];}
		}

		public StringField NumberProtocolSurgery {
			get {return (StringField) Fields[aNumberProtocolSurgery];}
		}

		public StringField SurgeryDesc {
			get {return (StringField) Fields[aSurgeryDesc];}
		}

		/// <summary>
		/// From here each of the nine surgical stages is a pair of a StringField for features and a
		/// BoolField for status; the same nine stages reappear as EHR_RUS_4CDUPRR2PT references and
		/// as CdaFeatures lists, and each key string must be used exactly as declared.
		/// </summary>
		public StringField FeatuersSurgeryAccess {
			get {return (StringField) Fields[aFeatuersSurgeryAccess];}
		}

		/// <summary>
		/// Status flag of the access stage; Initialize sets this flag and the eight other
		/// StatusStage flags to false.
		/// </summary>
		public BoolField StatusStageAccess {
			get {return (BoolField) Fields[aStatusStageAccess];}
		}

		public StringField FeaturesSurgeyIncision {
			get {return (StringField) Fields[aFeaturesSurgeyIncision];}
		}

		public BoolField StatusStageIncision {
			get {return (BoolField) Fields[aStatusStageIncision];}
		}

		public StringField FeaturesSurgeyFruit {
			get {return (StringField) Fields[aFeaturesSurgeyFruit];}
		}

		public BoolField StatusStageFruit {
			get {return (BoolField) Fields[aStatusStageFruit];}
		}

		public StringField FeaturesStageStitching {
			get {return (StringField) Fields[aFeaturesStageStitching];}
		}

		public BoolField StatusStageStitching {
			get {return (BoolField) Fields[aStatusStageStitching];}
		}

		public StringField FeaturesStagePeritonization {
			get {return (StringField) Fields[aFeaturesStagePeritonization];}
		}

		public BoolField StatusStagePeritonization {
			get {return (BoolField) Fields[aStatusStagePeritonization];}
		}

		public StringField FeaturesAbdomenStraight {
			get {return (StringField) Fields[aFeaturesAbdomenStraight];}
		}

		public BoolField StatusStageAbdomenStraight {
			get {return (BoolField) Fields[aStatusStageAbdomenStraight];}
		}

		public StringField FeaturesFlat {
			get {return (StringField) Fields[aFeaturesFlat];}
		}

		public BoolField StatusStageFlat {
			get {return (BoolField) Fields[aStatusStageFlat];}
		}

		public StringField FeaturesStageSewing {
			get {return (StringField) Fields[aFeaturesStageSewing];}
		}

		public BoolField StatusStageSewing {
			get {return (BoolField) Fields[aStatusStageSewing];}
		}

		public StringField FeaturesStageSkin {
			get {return (StringField) Fields[aFeaturesStageSkin];}
		}

		public BoolField StatusStageSkin {
			get {return (BoolField) Fields[aStatusStageSkin];}
		}

		/// <summary>
		/// A plain StringField; nothing in this class validates or resolves its content.
		/// </summary>
		public StringField LinkDoc {
			get {return (StringField) Fields[aLinkDoc];}
		}
		#endregion

		#region Описание ссылок на объекты
		/// <summary>
		/// The getter casts the field's Value to the target type; a null Value gives null rather
		/// than throwing, while a value of another type throws InvalidCastException. The setter
		/// assigns to the same field's Value.
		/// </summary>
		public CDA_PREGNANCY_BIRTH CdaPregnancyBirth {
			get {return (CDA_PREGNANCY_BIRTH) Fields[pCdaPregnancyBirth].Value;}
			set {Fields[pCdaPregnancyBirth].Value = value;}
		}

		/// <summary>
		/// The three EHR references below keep their type names as they stand and follow the same
		/// pattern of casting on read and assigning on write.
		/// </summary>
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb {
			get {return (EHR.Entities.EHR_RUS_5P7QT9V2NB) Fields[pEhrRus5p7qt9v2nb].Value;}
			set {Fields[pEhrRus5p7qt9v2nb].Value = value;}
		}

		public EHR.Entities.EHR_RUS_C32006 EhrRusC32006 {
			get {return (EHR.Entities.EHR_RUS_C32006) Fields[pEhrRusC32006].Value;}
			set {Fields[pEhrRusC32006].Value = value;}
		}

		public EHR.Entities.EHR_RUS_1KQRR908P1 EhrRus1kqrr908p1 {
			get {return (EHR.Entities.EHR_RUS_1KQRR908P1) Fields[pEhrRus1kqrr908p1].Value;}
			set {Fields[pEhrRus1kqrr908p1].Value = value;}
		}

		/// <summary>
		/// Nine references share the type EHR.Entities.EHR_RUS_4CDUPRR2PT, one for each surgical
		/// stage, and are told apart only by the suffix of their key.
		/// </summary>
		public EHR.Entities.EHR_RUS_4CDUPRR2PT EhrRus4cduprr2ptAccess {
			get {return (EHR.Entities.EHR_RUS_4CDUPRR2PT) Fields[pEhrRus4cduprr2ptAccess].Value;}
			set {Fields[pEhrRus4cduprr2ptAccess].Value = value;}
		}

		public EHR.Entities.EHR_RUS_4CDUPRR2PT EhrRus4cduprr2ptIncision {
			get {return (EHR.Entities.EHR_RUS_4CDUPRR2PT) Fields[pEhrRus4cduprr2ptIncision].Value;}
			set {Fields[pEhrRus4cduprr2ptIncision].Value = value;}
		}

		public EHR.Entities.EHR_RUS_4CDUPRR2PT EhrRus4cduprr2ptFruit {
			get {return (EHR.Entities.EHR_RUS_4CDUPRR2PT) Fields[pEhrRus4cduprr2ptFruit].Value;}
			set {Fields[pEhrRus4cduprr2ptFruit].Value = value;}
		}

		public EHR.Entities.EHR_RUS_4CDUPRR2PT EhrRus4cduprr2ptStitching {
			get {return (EHR.Entities.EHR_RUS_4CDUPRR2PT) Fields[pEhrRus4cduprr2ptStitching].Value;}
			set {Fields[pEhrRus4cduprr2ptStitching].Value = value;}
		}

		public EHR.Entities.EHR_RUS_4CDUPRR2PT EhrRus4cduprr2ptPeritonization {
			get {return (EHR.Entities.EHR_RUS_4CDUPRR2PT) Fields[pEhrRus4cduprr2ptPeritonization].Value;}
			set {Fields[pEhrRus4cduprr2ptPeritonization].Value = value;}
		}

		public EHR.Entities.EHR_RUS_4CDUPRR2PT EhrRus4cduprr2ptAbdomenStraight {
			get {return (EHR.Entities.EHR_RUS_4CDUPRR2PT) Fields[pEhrRus4cduprr2ptAbdomenStraight].Value;}
			set {Fields[pEhrRus4cduprr2ptAbdomenStraight].Value = value;}
		}

		public EHR.Entities.EHR_RUS_4CDUPRR2PT EhrRus4cduprr2ptFlat {
			get {return (EHR.Entities.EHR_RUS_4CDUPRR2PT) Fields[pEhrRus4cduprr2ptFlat].Value;}
			set {Fields[pEhrRus4cduprr2ptFlat].Value = value;}
		}

		/// <summary>
		/// The sewing-stage reference key ends in SewingFat, while the matching attribute and list
		/// keys end in Sewing; lookups must use the exact key.
		/// </summary>
		public EHR.Entities.EHR_RUS_4CDUPRR2PT EhrRus4cduprr2ptSewingFat {
			get {return (EHR.Entities.EHR_RUS_4CDUPRR2PT) Fields[pEhrRus4cduprr2ptSewingFat].Value;}
			set {Fields[pEhrRus4cduprr2ptSewingFat].Value = value;}
		}

		public EHR.Entities.EHR_RUS_4CDUPRR2PT EhrRus4cduprr2ptSkin {
			get {return (EHR.Entities.EHR_RUS_4CDUPRR2PT) Fields[pEhrRus4cduprr2ptSkin].Value;}
			set {Fields[pEhrRus4cduprr2ptSkin].Value = value;}
		}
		#endregion

		#region Описание списков объектов
		/// <summary>
		/// Returns the ChildList stored in Fields itself, and this class gives it no setter; its
		/// Count drives the checks in InternalValidate.
		/// </summary>
		public ChildList CdaExecutors {
			get {return (ChildList) Fields[cCdaExecutors];}
		}

		/// <summary>
		/// A second executor list beside CdaExecutors; GetRequiredAttributes gives both lists the
		/// AKUZ.CDA_EXECUTOR descriptor, and InternalValidate requires both to be non-empty.
		/// </summary>
		public ChildList CdaExecutorsAuthor {
			get {return (ChildList) Fields[cCdaExecutorsAuthor];}
		}

		public ChildList CdaUsingEquipments {
			get {return (ChildList) Fields[cCdaUsingEquipments];}
		}

		public ChildList CdaUsedImplantss {
			get {return (ChildList) Fields[cCdaUsedImplantss];}
		}

		public ChildList CdaIndicationsMkbs {
			get {return (ChildList) Fields[cCdaIndicationsMkbs];}
		}

		public ChildList CdaDegreeRiskOperations {
			get {return (ChildList) Fields[cCdaDegreeRiskOperations];}
		}

		public ChildList CdaAnesthesias {
			get {return (ChildList) Fields[cCdaAnesthesias];}
		}

		public ChildList CdaTypeSurgicals {
			get {return (ChildList) Fields[cCdaTypeSurgicals];}
		}

		public ChildList CdaTypeUterineIncisions {
			get {return (ChildList) Fields[cCdaTypeUterineIncisions];}
		}

		public ChildList CdaTypeSutureUteruss {
			get {return (ChildList) Fields[cCdaTypeSutureUteruss];}
		}

		public ChildList CdaTypeSutureAponeurosis {
			get {return (ChildList) Fields[cCdaTypeSutureAponeurosis];}
		}

		public ChildList CdaTypeSutureSkin {
			get {return (ChildList) Fields[cCdaTypeSutureSkin];}
		}

		public ChildList CdaFeaturesSurgicalAccess {
			get {return (ChildList) Fields[cCdaFeaturesSurgicalAccess];}
		}

		public ChildList CdaFeaturesSurgicalIncision {
			get {return (ChildList) Fields[cCdaFeaturesSurgicalIncision];}
		}

		public ChildList CdaFeaturesSurgicalFruit {
			get {return (ChildList) Fields[cCdaFeaturesSurgicalFruit];}
		}

		public ChildList CdaFeaturesStitching {
			get {return (ChildList) Fields[cCdaFeaturesStitching];}
		}

		public ChildList CdaFeaturesOperationsPeritonization {
			get {return (ChildList) Fields[cCdaFeaturesOperationsPeritonization];}
		}

		public ChildList CdaFeaturesOperationsAbdomenStraight {
			get {return (ChildList) Fields[cCdaFeaturesOperationsAbdomenStraight];}
		}

		public ChildList CdaFeaturesOperationsFlat {
			get {return (ChildList) Fields[cCdaFeaturesOperationsFlat];}
		}

		public ChildList CdaFeaturesOperationsSewing {
			get {return (ChildList) Fields[cCdaFeaturesOperationsSewing];}
		}

		public ChildList CdaFeaturesOperationsSkin {
			get {return (ChildList) Fields[cCdaFeaturesOperationsSkin];}
		}

		public ChildList CdaIntraoperativeMkbs {
			get {return (ChildList) Fields[cCdaIntraoperativeMkbs];}
		}

		public ChildList CdaIntraoperativeComplicationss {
			get {return (ChildList) Fields[cCdaIntraoperativeComplicationss];}
		}
		#endregion

		#region Фабричные методы
		/// <summary>
		/// With no arguments, a call binds to this overload because primaryKey in the other
		/// overload has no default, so GetInstance() means isNew = true and no apartment. A literal
		/// bool also prefers this overload. The result is cast, so an object of another type throws
		/// InvalidCastException.
		/// </summary>
		public static CDA_SURGERY_PREGNANCY GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment falls back to the inherited static GetInstance; otherwise the given
			// apartment does the lookup. Both branches are keyed by _Entity.
			if (apartment == null)
				return (CDA_SURGERY_PREGNANCY)GetInstance(_Entity, isNew);
			else
				return (CDA_SURGERY_PREGNANCY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key; a non-bool argument such as a Guid binds here, and so does a bool
		/// boxed as object, because the overload is chosen from the argument's static type.
		/// </summary>
		public static CDA_SURGERY_PREGNANCY GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (CDA_SURGERY_PREGNANCY)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SURGERY_PREGNANCY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Starts from the base paths and, only for a ValidationContext, adds under each child-list
		/// path the required attributes of the entity named beside it, so children can be validated
		/// from what those attributes load.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection ret = base.GetRequiredAttributes(context);
			// Any other context type returns the base paths unchanged, so child-list attributes
			// are requested only for validation.
			if (context is ValidationContext) {
				// Each line fetches the collection under a list path and adds the required
				// attributes of an entity named by a literal, so the entity for each list is fixed
				// in code; the 23 lines cover every child-list constant once.
				ret.GetCollection(sicCdaExecutors).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_EXECUTOR", context));
				ret.GetCollection(sicCdaExecutorsAuthor).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_EXECUTOR", context));
				ret.GetCollection(sicCdaUsingEquipments).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_USING_EQUIPMENT", context));
				ret.GetCollection(sicCdaUsedImplantss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_USED_IMPLANTS", context));
				ret.GetCollection(sicCdaIndicationsMkbs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_INDICATIONS_MKB", context));
				ret.GetCollection(sicCdaDegreeRiskOperations).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DEGREE_RISK_OPERATION", context));
				ret.GetCollection(sicCdaAnesthesias).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ANESTHESIA", context));
				ret.GetCollection(sicCdaTypeSurgicals).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_TYPE_SURGICAL", context));
				ret.GetCollection(sicCdaTypeUterineIncisions).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_TYPE_UTERINE_INCISION", context));
				ret.GetCollection(sicCdaTypeSutureUteruss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_TYPE_SUTURE_UTERUS", context));
				// The aponeurosis and skin suture lists are given the same entity name as the
				// uterus suture list.
				ret.GetCollection(sicCdaTypeSutureAponeurosis).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_TYPE_SUTURE_UTERUS", context));
				ret.GetCollection(sicCdaTypeSutureSkin).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_TYPE_SUTURE_UTERUS", context));
				// All nine stage feature lists request the required attributes of
				// AKUZ.CDA_FEATURES_OPERATION.
				ret.GetCollection(sicCdaFeaturesSurgicalAccess).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_FEATURES_OPERATION", context));
				ret.GetCollection(sicCdaFeaturesSurgicalIncision).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_FEATURES_OPERATION", context));
				ret.GetCollection(sicCdaFeaturesSurgicalFruit).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_FEATURES_OPERATION", context));
				ret.GetCollection(sicCdaFeaturesStitching).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_FEATURES_OPERATION", context));
				ret.GetCollection(sicCdaFeaturesOperationsPeritonization).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_FEATURES_OPERATION", context));
				ret.GetCollection(sicCdaFeaturesOperationsAbdomenStraight).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_FEATURES_OPERATION", context));
				ret.GetCollection(sicCdaFeaturesOperationsFlat).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_FEATURES_OPERATION", context));
				ret.GetCollection(sicCdaFeaturesOperationsSewing).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_FEATURES_OPERATION", context));
				ret.GetCollection(sicCdaFeaturesOperationsSkin).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_FEATURES_OPERATION", context));
				ret.GetCollection(sicCdaIntraoperativeMkbs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_INTRAOPERATIVE_MKB", context));
				ret.GetCollection(sicCdaIntraoperativeComplicationss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_INTRAOPERATIVE_COMPLICATIONS", context));
			}
			return ret;
		}
		#region Проверка корректности объекта

		/// <summary>
		/// Base checks run first, then the 23 child lists in declaration order. A non-empty list
		/// goes to the inherited Validate under its path, which adds child errors to ret. An empty
		/// list records the message Обязательное поле (required field) under this object and that
		/// path, but only for the eight required lists. Example: a fresh object with every list
		/// empty gets exactly eight such entries on top of any base errors, and no child validation
		/// runs.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection ret = base.InternalValidate(context);
			// Required list: with at least one executor its children are validated, and with none
			// only the required-field message is recorded for this path.
			if (CdaExecutors.Count > 0)
				Validate(context, sicCdaExecutors, ret);
			else
				ret[this, sicCdaExecutors] = "Обязательное поле";
			if (CdaExecutorsAuthor.Count > 0)
				Validate(context, sicCdaExecutorsAuthor, ret);
			else
				ret[this, sicCdaExecutorsAuthor] = "Обязательное поле";
			// The equipment and implant lists are optional: an empty one is skipped with no error.
			if (CdaUsingEquipments.Count > 0)
				Validate(context, sicCdaUsingEquipments, ret);
			if (CdaUsedImplantss.Count > 0)
				Validate(context, sicCdaUsedImplantss, ret);
			// The indications list is required in the same way as the two executor lists.
			if (CdaIndicationsMkbs.Count > 0)
				Validate(context, sicCdaIndicationsMkbs, ret);
			else
				ret[this, sicCdaIndicationsMkbs] = "Обязательное поле";
			// The risk-degree and anesthesia lists are optional.
			if (CdaDegreeRiskOperations.Count > 0)
				Validate(context, sicCdaDegreeRiskOperations, ret);
			if (CdaAnesthesias.Count > 0)
				Validate(context, sicCdaAnesthesias, ret);
			// The surgical-type, uterine-incision and three suture lists are all required; each
			// empty one adds its own message, so five empty lists give five entries.
			if (CdaTypeSurgicals.Count > 0)
				Validate(context, sicCdaTypeSurgicals, ret);
			else
				ret[this, sicCdaTypeSurgicals] = "Обязательное поле";
			if (CdaTypeUterineIncisions.Count > 0)
				Validate(context, sicCdaTypeUterineIncisions, ret);
			else
				ret[this, sicCdaTypeUterineIncisions] = "Обязательное поле";
			if (CdaTypeSutureUteruss.Count > 0)
				Validate(context, sicCdaTypeSutureUteruss, ret);
			else
				ret[this, sicCdaTypeSutureUteruss] = "Обязательное поле";
			if (CdaTypeSutureAponeurosis.Count > 0)
				Validate(context, sicCdaTypeSutureAponeurosis, ret);
			else
				ret[this, sicCdaTypeSutureAponeurosis] = "Обязательное поле";
			if (CdaTypeSutureSkin.Count > 0)
				Validate(context, sicCdaTypeSutureSkin, ret);
			else
				ret[this, sicCdaTypeSutureSkin] = "Обязательное поле";
			// The nine stage feature lists are optional and validated only when non-empty; the
			// StatusStage flags are not consulted, so a stage flag does not make its list
			// required.
			if (CdaFeaturesSurgicalAccess.Count > 0)
				Validate(context, sicCdaFeaturesSurgicalAccess, ret);
			if (CdaFeaturesSurgicalIncision.Count > 0)
				Validate(context, sicCdaFeaturesSurgicalIncision, ret);
			if (CdaFeaturesSurgicalFruit.Count > 0)
				Validate(context, sicCdaFeaturesSurgicalFruit, ret);
			if (CdaFeaturesStitching.Count > 0)
				Validate(context, sicCdaFeaturesStitching, ret);
			if (CdaFeaturesOperationsPeritonization.Count > 0)
				Validate(context, sicCdaFeaturesOperationsPeritonization, ret);
			if (CdaFeaturesOperationsAbdomenStraight.Count > 0)
				Validate(context, sicCdaFeaturesOperationsAbdomenStraight, ret);
			if (CdaFeaturesOperationsFlat.Count > 0)
				Validate(context, sicCdaFeaturesOperationsFlat, ret);
			if (CdaFeaturesOperationsSewing.Count > 0)
				Validate(context, sicCdaFeaturesOperationsSewing, ret);
			if (CdaFeaturesOperationsSkin.Count > 0)
				Validate(context, sicCdaFeaturesOperationsSkin, ret);
			// The two intraoperative lists are optional as well.
			if (CdaIntraoperativeMkbs.Count > 0)
				Validate(context, sicCdaIntraoperativeMkbs, ret);
			if (CdaIntraoperativeComplicationss.Count > 0)
				Validate(context, sicCdaIntraoperativeComplicationss, ret);
			// ret holds the base errors plus those added above; the method checks every list and
			// does not stop at the first failure.
			return ret;
		}
		#endregion
		#region Инициализация объекта
		/// <summary>
		/// Only the nine StatusStage flags get a value here, each set to false. Text, date and
		/// reference fields keep whatever the base gave them.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			// These assignments run after base.Initialize, so they replace any default the base
			// set for these flags.
			this.StatusStageAccess.Value = false;
			this.StatusStageIncision.Value = false;
			this.StatusStageFruit.Value = false;
			this.StatusStageStitching.Value = false;
			this.StatusStagePeritonization.Value = false;
			this.StatusStageAbdomenStraight.Value = false;
			this.StatusStageFlat.Value = false;
			this.StatusStageSewing.Value = false;
			this.StatusStageSkin.Value = false;
		}
		#endregion

		/// <summary>
		/// Human-readable caption of the entity in Russian, naming surgical interventions for
		/// pregnancy and childbirth.
		/// </summary>
		public const string ObjectDescription = "Хирургические вмешательства(Беременность и роды)";
		/// <summary>
		/// Entity name used by both GetInstance overloads; it must stay equal to the string passed
		/// by the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SURGERY_PREGNANCY";
	}
}
