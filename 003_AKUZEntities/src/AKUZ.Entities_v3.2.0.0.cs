/*
 * Declares five entity classes on the PriteTra data-object framework, each exposing named entries
 * of the inherited Fields collection as typed properties: scalar attributes as field objects,
 * links to other entities through the field's Value, and child lists as ChildList collections.
 * Each class gives the framework KernelGetObject factory hooks that build its concrete type, plus
 * static GetInstance overloads that fetch a new or keyed instance by the class's _Entity name,
 * either through the base class or through a supplied Apartment. Two classes add rules:
 * GetRequiredAttributes extends the base list of required paths when the context is a
 * ValidationContext, and InternalValidate adds messages to the base result. The string constants
 * name the Fields entries, and the matching StepString tokens are the keys used in required-path
 * lists and error results.
 */
namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using AKUZ.Entities;
    using SELSARIA.Entities;
    using EHR.Entities;
    using FIAS.Entities;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using OBSC.Entities;
    using STOR.Entities;
    using VCLib.Entities;
    using VCLib.Expressions;
    using VMP.Entities;
    
    
    /// <summary>
    /// Entity with a treatment-type count stored as text, an epicrisis text, an exacerbation flag,
    /// a Guid key and links to two other entities; beyond the shared pattern it only sets a false
    /// default for the flag in Initialize.
    /// </summary>
    [System.SerializableAttribute()]
    public class CDA_SECTION_TREATMENT_INFO : AKUZDataObject {
        
        /// <summary>
        /// Constants with the a prefix index scalar fields in this.Fields and those with p index
        /// entity links; each holds the same text as the StepString declared beside its property,
        /// so renaming a field means changing both.
        /// </summary>
        public const string aTreatmentTypeCount = "TreatmentTypeCount";

        public const string aEpicrisis = "Epicrisis";

        public const string aExacerbationSign = "ExacerbationSign";

        public const string aCdaSectionTreatmentInfoID = "CdaSectionTreatmentInfoID";

        public const string pEhrRus1s2j3cnmq4 = "EhrRus1s2j3cnmq4";

        public const string pCdaDocumentCouponSpacard = "CdaDocumentCouponSpacard";

        /// <summary>
        /// Human-readable caption in Russian meaning "treatment information".
        /// </summary>
        public const string ObjectDescription = "Информация о лечении";

        /// <summary>
        /// Entity name passed to each GetInstance call in this class.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_TREATMENT_INFO";

        #region Constructors

        /// <summary>
        /// The public constructor gives the base the entity name as a literal rather than reading
        /// _Entity, so a rename must update both.
        /// </summary>
        public CDA_SECTION_TREATMENT_INFO() :
                base("AKUZ.CDA_SECTION_TREATMENT_INFO") { }
        #endregion

        #region Protected Constructor

        protected CDA_SECTION_TREATMENT_INFO(string DataName) : base(DataName) { }

        /// <summary>
        /// Used by the od/apartment/pkValue KernelGetObject hook; it forwards the description,
        /// Apartment and primary key to the base and does no setup of its own.
        /// </summary>
        protected CDA_SECTION_TREATMENT_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor with the standard SerializationInfo/StreamingContext
        /// signature; this class declares no instance fields, so everything restored comes from the
        /// base.
        /// </summary>
        protected CDA_SECTION_TREATMENT_INFO(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region KernelGetObject

        /// <summary>
        /// Factory hook the base framework calls with a description, Apartment and key; the casts
        /// in GetInstance succeed only because objects built here are of this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new CDA_SECTION_TREATMENT_INFO(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a fresh instance that carries this object's DataName, through the protected
        /// string constructor.
        /// </summary>
        protected override BaseObject KernelGetObject() {
            return new CDA_SECTION_TREATMENT_INFO(this.DataName);
        }
        #endregion

        #region Fields

        /// <summary>
        /// Static path token naming the same field as aTreatmentTypeCount; tokens prefixed sia, sip
        /// and sic are what PathsCollection entries and validation error keys take.
        /// </summary>
        public static readonly StepString siaTreatmentTypeCount =
                new StepString("TreatmentTypeCount");

        /// <summary>
        /// Returns the field object, not its value; the explicit cast throws InvalidCastException
        /// if the Fields entry under this name is not a StringField.
        /// </summary>
        public StringField TreatmentTypeCount {
            get { return (StringField)this.Fields[aTreatmentTypeCount]; }
        }

        public static readonly StepString siaEpicrisis =
                new StepString("Epicrisis");

        public StringField Epicrisis {
            get { return (StringField)this.Fields[aEpicrisis]; }
        }

        public static readonly StepString siaExacerbationSign =
                new StepString("ExacerbationSign");

        public BoolField ExacerbationSign {
            get { return (BoolField)this.Fields[aExacerbationSign]; }
        }

        public static readonly StepString siaCdaSectionTreatmentInfoID =
                new StepString("CdaSectionTreatmentInfoID");

        public GuidField CdaSectionTreatmentInfoID {
            get { return (GuidField)this.Fields[aCdaSectionTreatmentInfoID]; }
        }

        public static readonly StepString sipEhrRus1s2j3cnmq4 =
                new StepString("EhrRus1s2j3cnmq4");

        /// <summary>
        /// Link properties read and write the field's Value instead of returning the field; a null
        /// Value comes back as null because casting null succeeds, while a Value of another type
        /// makes the getter throw InvalidCastException.
        /// </summary>
        public EHR.Entities.EHR_RUS_1S2J3CNMQ4 EhrRus1s2j3cnmq4 {
            get { return (EHR.Entities.EHR_RUS_1S2J3CNMQ4)this.Fields[pEhrRus1s2j3cnmq4].Value; }
            set { this.Fields[pEhrRus1s2j3cnmq4].Value = value; }
        }

        public static readonly StepString sipCdaDocumentCouponSpacard =
                new StepString("CdaDocumentCouponSpacard");

        public AKUZ.Entities.CDA_DOCUMENT_COUPON_SPACARD CdaDocumentCouponSpacard {
            get { return (AKUZ.Entities.CDA_DOCUMENT_COUPON_SPACARD)this.Fields[pCdaDocumentCouponSpacard].Value; }
            set { this.Fields[pCdaDocumentCouponSpacard].Value = value; }
        }
        #endregion

        #region GetInstance

        /// <summary>
        /// Вернуть экземпляр объекта
        /// </summary>
        public static AKUZ.Entities.CDA_SECTION_TREATMENT_INFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // With no Apartment the inherited static GetInstance resolves the entity by _Entity;
            // otherwise the request goes to the given Apartment. isNew defaults to true, so
            // GetInstance() with no arguments asks for a new object.
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_TREATMENT_INFO)GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.CDA_SECTION_TREATMENT_INFO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Вернуть экземпляр объекта
        /// </summary>
        public static AKUZ.Entities.CDA_SECTION_TREATMENT_INFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Same split on apartment, but looks an object up by primaryKey; a call with a bool
            // argument binds to the isNew overload instead, since bool matches exactly while
            // object needs boxing.
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_TREATMENT_INFO)GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.CDA_SECTION_TREATMENT_INFO)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion


        /// <summary>
        /// base.Initialize runs first, so the false assigned to ExacerbationSign afterwards
        /// replaces whatever value the base leaves in that field.
        /// </summary>
        protected override void Initialize() {
            base.Initialize();
            ExacerbationSign.Value = false;
        }

    }
    
    
    /// <summary>
    /// Entity with treatment-plan text, a Guid key and a link to a CDA_SECTION_PLANNED_EVENTS
    /// entity; it declares no defaults, required attributes or validation of its own.
    /// </summary>
    [System.SerializableAttribute()]
    public class CDA_SECTION_TREATMENT_PLAN : AKUZDataObject {
        
        public const string aTreatmentPlan = "TreatmentPlan";

        public const string aCdaSectionTreatmentPlanID = "CdaSectionTreatmentPlanID";

        /// <summary>
        /// The only link of this class; the property below reads and writes it through the field's
        /// Value.
        /// </summary>
        public const string pCdaSectionPlannedEvents = "CdaSectionPlannedEvents";

        public const string ObjectDescription = "План лечения";

        public const string _Entity = "AKUZ.CDA_SECTION_TREATMENT_PLAN";

        #region Constructors

        public CDA_SECTION_TREATMENT_PLAN() :
                base("AKUZ.CDA_SECTION_TREATMENT_PLAN") { }
        #endregion

        #region Protected Constructor

        protected CDA_SECTION_TREATMENT_PLAN(string DataName) : base(DataName) { }

        protected CDA_SECTION_TREATMENT_PLAN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected CDA_SECTION_TREATMENT_PLAN(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region KernelGetObject

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new CDA_SECTION_TREATMENT_PLAN(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new CDA_SECTION_TREATMENT_PLAN(this.DataName);
        }
        #endregion

        #region Fields

        public static readonly StepString siaTreatmentPlan =
                new StepString("TreatmentPlan");

        public StringField TreatmentPlan {
            get { return (StringField)this.Fields[aTreatmentPlan]; }
        }

        public static readonly StepString siaCdaSectionTreatmentPlanID =
                new StepString("CdaSectionTreatmentPlanID");

        public GuidField CdaSectionTreatmentPlanID {
            get { return (GuidField)this.Fields[aCdaSectionTreatmentPlanID]; }
        }

        public static readonly StepString sipCdaSectionPlannedEvents =
                new StepString("CdaSectionPlannedEvents");

        public AKUZ.Entities.CDA_SECTION_PLANNED_EVENTS CdaSectionPlannedEvents {
            get { return (AKUZ.Entities.CDA_SECTION_PLANNED_EVENTS)this.Fields[pCdaSectionPlannedEvents].Value; }
            set { this.Fields[pCdaSectionPlannedEvents].Value = value; }
        }
        #endregion

        #region GetInstance

        /// <summary>
        /// Вернуть экземпляр объекта
        /// </summary>
        public static AKUZ.Entities.CDA_SECTION_TREATMENT_PLAN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_TREATMENT_PLAN)GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.CDA_SECTION_TREATMENT_PLAN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Вернуть экземпляр объекта
        /// </summary>
        public static AKUZ.Entities.CDA_SECTION_TREATMENT_PLAN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_TREATMENT_PLAN)GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.CDA_SECTION_TREATMENT_PLAN)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

    }
    
    
    /// <summary>
    /// Entity with recommendation text, a Guid key and a link to CDA_DOCUMENT_COUPON_SPACARD; like
    /// the plan class it leaves defaults and validation entirely to the base.
    /// </summary>
    [System.SerializableAttribute()]
    public class CDA_SECTION_TREATMENT_RECOMMEND : AKUZDataObject {
        
        public const string aRecommendation = "Recommendation";

        public const string aCdaSectionTreatmentRecommendID = "CdaSectionTreatmentRecommendID";

        /// <summary>
        /// Same link name as in CDA_SECTION_TREATMENT_INFO, but each class declares its own
        /// constant and StepString, so changing the name means editing both classes.
        /// </summary>
        public const string pCdaDocumentCouponSpacard = "CdaDocumentCouponSpacard";

        public const string ObjectDescription = "Рекомендованное лечение";

        public const string _Entity = "AKUZ.CDA_SECTION_TREATMENT_RECOMMEND";

        #region Constructors

        public CDA_SECTION_TREATMENT_RECOMMEND() :
                base("AKUZ.CDA_SECTION_TREATMENT_RECOMMEND") { }
        #endregion

        #region Protected Constructor

        protected CDA_SECTION_TREATMENT_RECOMMEND(string DataName) : base(DataName) { }

        protected CDA_SECTION_TREATMENT_RECOMMEND(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected CDA_SECTION_TREATMENT_RECOMMEND(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region KernelGetObject

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new CDA_SECTION_TREATMENT_RECOMMEND(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new CDA_SECTION_TREATMENT_RECOMMEND(this.DataName);
        }
        #endregion

        #region Fields

        public static readonly StepString siaRecommendation =
                new StepString("Recommendation");

        public StringField Recommendation {
            get { return (StringField)this.Fields[aRecommendation]; }
        }

        public static readonly StepString siaCdaSectionTreatmentRecommendID =
                new StepString("CdaSectionTreatmentRecommendID");

        public GuidField CdaSectionTreatmentRecommendID {
            get { return (GuidField)this.Fields[aCdaSectionTreatmentRecommendID]; }
        }

        public static readonly StepString sipCdaDocumentCouponSpacard =
                new StepString("CdaDocumentCouponSpacard");

        public AKUZ.Entities.CDA_DOCUMENT_COUPON_SPACARD CdaDocumentCouponSpacard {
            get { return (AKUZ.Entities.CDA_DOCUMENT_COUPON_SPACARD)this.Fields[pCdaDocumentCouponSpacard].Value; }
            set { this.Fields[pCdaDocumentCouponSpacard].Value = value; }
        }
        #endregion

        #region GetInstance

        /// <summary>
        /// Вернуть экземпляр объекта
        /// </summary>
        public static AKUZ.Entities.CDA_SECTION_TREATMENT_RECOMMEND GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_TREATMENT_RECOMMEND)GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.CDA_SECTION_TREATMENT_RECOMMEND)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Вернуть экземпляр объекта
        /// </summary>
        public static AKUZ.Entities.CDA_SECTION_TREATMENT_RECOMMEND GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_TREATMENT_RECOMMEND)GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.CDA_SECTION_TREATMENT_RECOMMEND)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

    }
    
    
    /// <summary>
    /// Derives from CDA_SECTION_SYSTEMS_BODY_AUTOPSY rather than AKUZDataObject; it inherits the
    /// CdaSvedenVitAutopsy collection and its sicCdaSvedenVitAutopsy token from a base type and
    /// adds the rule that the collection hold at least 10 entries.
    /// </summary>
    [System.SerializableAttribute()]
    public class CDA_SECTION_UROGENITAL_AUTOPSY : CDA_SECTION_SYSTEMS_BODY_AUTOPSY {
        
        public const string pCdaAutopsy = "CdaAutopsy";

        /// <summary>
        /// The new modifier hides the base class's constants, so inside this class
        /// ObjectDescription and _Entity mean these values and the GetInstance overloads pass this
        /// entity name; code going through the base type still sees the base values.
        /// </summary>
        public new const string ObjectDescription = "Мочеполовая система";

        public new const string _Entity = "AKUZ.CDA_SECTION_UROGENITAL_AUTOPSY";

        #region Constructors

        public CDA_SECTION_UROGENITAL_AUTOPSY() :
                base("AKUZ.CDA_SECTION_UROGENITAL_AUTOPSY") { }
        #endregion

        #region Protected Constructor

        protected CDA_SECTION_UROGENITAL_AUTOPSY(string DataName) : base(DataName) { }

        protected CDA_SECTION_UROGENITAL_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected CDA_SECTION_UROGENITAL_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region KernelGetObject

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new CDA_SECTION_UROGENITAL_AUTOPSY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new CDA_SECTION_UROGENITAL_AUTOPSY(this.DataName);
        }
        #endregion

        #region Fields

        /// <summary>
        /// Hides a base member of the same name; only references typed as this class reach this
        /// token, while code using the base type gets the base one.
        /// </summary>
        public new static readonly StepString sipCdaAutopsy =
                new StepString("CdaAutopsy");

        /// <summary>
        /// The hiding property types the link as CDA_AUTOPSY and indexes Fields with this class's
        /// pCdaAutopsy; a stored value of another type makes the getter throw InvalidCastException.
        /// </summary>
        public new AKUZ.Entities.CDA_AUTOPSY CdaAutopsy {
            get { return (AKUZ.Entities.CDA_AUTOPSY)this.Fields[pCdaAutopsy].Value; }
            set { this.Fields[pCdaAutopsy].Value = value; }
        }
        #endregion

        #region GetInstance

        /// <summary>
        /// Вернуть экземпляр объекта
        /// </summary>
        public static AKUZ.Entities.CDA_SECTION_UROGENITAL_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // _Entity here is this class's hiding constant, so the request names the urogenital
            // entity; the static GetInstance used without an Apartment is inherited through the
            // base chain.
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_UROGENITAL_AUTOPSY)GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.CDA_SECTION_UROGENITAL_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Вернуть экземпляр объекта
        /// </summary>
        public static AKUZ.Entities.CDA_SECTION_UROGENITAL_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_UROGENITAL_AUTOPSY)GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.CDA_SECTION_UROGENITAL_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion


        /// <summary>
        /// Starts from the base's required paths and, only for a ValidationContext, adds the
        /// vital-parameter collection; other RequiredAttributeContext kinds get the base list
        /// unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection structure = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                // sicCdaSvedenVitAutopsy is not declared in this class, so this is the token
                // inherited from a base type.
                structure.Add(sicCdaSvedenVitAutopsy);
            }
            return structure;
        }

        /// <summary>
        /// Starts from the base result and adds one error, keyed by this object and
        /// sicCdaSvedenVitAutopsy, when the collection has fewer than 10 entries: with 9 entries,
        /// or with none, the message "at least 10 vital parameters must be entered" is set; with 10
        /// or more nothing is added here.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            var result = base.InternalValidate(context);
            if (CdaSvedenVitAutopsy.Count < 10)
                result[this, sicCdaSvedenVitAutopsy] =
                        "Необходимо внести минимум 10 витальных параметров";
            return result;
        }

    }
    
    
    /// <summary>
    /// Entity with an integer count, three flags, start and end dates, a Guid key, four links and
    /// eight child collections; it has the most rules in this file: required scalar fields and one
    /// required link, two collections that must be non-empty, and nested validation of any
    /// collection that has entries.
    /// </summary>
    [System.SerializableAttribute()]
    public class CDA_SECTION_USE_ASSIST_REP_TECH : AKUZDataObject {
        
        public const string aNumberTr = "NumberTr";

        public const string aPresenceUseArt = "PresenceUseArt";

        public const string aRefusalUseArt = "RefusalUseArt";

        public const string aDateStartVRT = "DateStartVRT";

        public const string aDateEndVRT = "DateEndVRT";

        public const string aComplicationsArt = "ComplicationsArt";

        public const string aCdaSectionUseAssistRepTechID = "CdaSectionUseAssistRepTechID";

        /// <summary>
        /// Of the four links only EhrRusGmp07bs916 is required by this class's rules; LpuMain,
        /// EhrRusQ7HAOAUM15 and CdaOnkoConsultationProtocolV4 may stay empty as far as this class
        /// checks.
        /// </summary>
        public const string pLpuMain = "LpuMain";

        public const string pEhrRusQ7HAOAUM15 = "EhrRusQ7HAOAUM15";

        public const string pEhrRusGmp07bs916 = "EhrRusGmp07bs916";

        public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";

        /// <summary>
        /// Constants with the c prefix index child collections; their StepString tokens serve both
        /// as keys of nested PathsCollection entries and as error keys for the list as a whole.
        /// </summary>
        public const string cCdaCodingPreviousArts = "CdaCodingPreviousArts";

        public const string cCdaCodingIndicationsArts = "CdaCodingIndicationsArts";

        public const string cCdaContraindicationsArts = "CdaContraindicationsArts";

        public const string cCdaCodingRestrictionsPerfArts = "CdaCodingRestrictionsPerfArts";

        public const string cCdaStudyArtRecs = "CdaStudyArtRecs";

        public const string cCdaDateEmbryoTransfers = "CdaDateEmbryoTransfers";

        public const string cCdaComplicationsArtMkbRecs = "CdaComplicationsArtMkbRecs";

        public const string cCdaComplicationsArtOnkoRecs = "CdaComplicationsArtOnkoRecs";

        public const string ObjectDescription = "Применение вспомогательных репродуктивных технологий";

        public const string _Entity = "AKUZ.CDA_SECTION_USE_ASSIST_REP_TECH";

        #region Constructors

        public CDA_SECTION_USE_ASSIST_REP_TECH() :
                base("AKUZ.CDA_SECTION_USE_ASSIST_REP_TECH") { }
        #endregion

        #region Protected Constructor

        protected CDA_SECTION_USE_ASSIST_REP_TECH(string DataName) : base(DataName) { }

        protected CDA_SECTION_USE_ASSIST_REP_TECH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected CDA_SECTION_USE_ASSIST_REP_TECH(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region KernelGetObject

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new CDA_SECTION_USE_ASSIST_REP_TECH(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new CDA_SECTION_USE_ASSIST_REP_TECH(this.DataName);
        }
        #endregion

        #region Fields

        public static readonly StepString siaNumberTr =
                new StepString("NumberTr");

        public IntField NumberTr {
            get { return (IntField)this.Fields[aNumberTr]; }
        }

        public static readonly StepString siaPresenceUseArt =
                new StepString("PresenceUseArt");

        public BoolField PresenceUseArt {
            get { return (BoolField)this.Fields[aPresenceUseArt]; }
        }

        public static readonly StepString siaRefusalUseArt =
                new StepString("RefusalUseArt");

        public BoolField RefusalUseArt {
            get { return (BoolField)this.Fields[aRefusalUseArt]; }
        }

        public static readonly StepString siaDateStartVRT =
                new StepString("DateStartVRT");

        /// <summary>
        /// Neither date is listed as required or checked in InternalValidate, and no order between
        /// start and end is enforced here.
        /// </summary>
        public DateTimeField DateStartVRT {
            get { return (DateTimeField)this.Fields[aDateStartVRT]; }
        }

        public static readonly StepString siaDateEndVRT =
                new StepString("DateEndVRT");

        public DateTimeField DateEndVRT {
            get { return (DateTimeField)this.Fields[aDateEndVRT]; }
        }

        public static readonly StepString siaComplicationsArt =
                new StepString("ComplicationsArt");

        public BoolField ComplicationsArt {
            get { return (BoolField)this.Fields[aComplicationsArt]; }
        }

        public static readonly StepString siaCdaSectionUseAssistRepTechID =
                new StepString("CdaSectionUseAssistRepTechID");

        public GuidField CdaSectionUseAssistRepTechID {
            get { return (GuidField)this.Fields[aCdaSectionUseAssistRepTechID]; }
        }

        public static readonly StepString sipLpuMain =
                new StepString("LpuMain");

        public AKUZ.Entities.LPU_MAIN LpuMain {
            get { return (AKUZ.Entities.LPU_MAIN)this.Fields[pLpuMain].Value; }
            set { this.Fields[pLpuMain].Value = value; }
        }

        public static readonly StepString sipEhrRusQ7HAOAUM15 =
                new StepString("EhrRusQ7HAOAUM15");

        public EHR.Entities.EHR_RUS_Q7HAOAUM15 EhrRusQ7HAOAUM15 {
            get { return (EHR.Entities.EHR_RUS_Q7HAOAUM15)this.Fields[pEhrRusQ7HAOAUM15].Value; }
            set { this.Fields[pEhrRusQ7HAOAUM15].Value = value; }
        }

        public static readonly StepString sipEhrRusGmp07bs916 =
                new StepString("EhrRusGmp07bs916");

        public EHR.Entities.EHR_RUS_GMP07BS916 EhrRusGmp07bs916 {
            get { return (EHR.Entities.EHR_RUS_GMP07BS916)this.Fields[pEhrRusGmp07bs916].Value; }
            set { this.Fields[pEhrRusGmp07bs916].Value = value; }
        }

        public static readonly StepString sipCdaOnkoConsultationProtocolV4 =
                new StepString("CdaOnkoConsultationProtocolV4");

        public AKUZ.Entities.CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4 {
            get { return (AKUZ.Entities.CDA_ONKO_CONSULTATION_PROTOCOL_V4)this.Fields[pCdaOnkoConsultationProtocolV4].Value; }
            set { this.Fields[pCdaOnkoConsultationProtocolV4].Value = value; }
        }

        public static readonly StepString sicCdaCodingPreviousArts =
                new StepString("CdaCodingPreviousArts");

        /// <summary>
        /// Returns the ChildList stored in Fields; its Count decides in InternalValidate whether
        /// the list is validated, skipped or reported empty.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaCodingPreviousArts {
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaCodingPreviousArts]; }
        }

        public static readonly StepString sicCdaCodingIndicationsArts =
                new StepString("CdaCodingIndicationsArts");

        public PriteTra.Common.Collections.ChildList CdaCodingIndicationsArts {
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaCodingIndicationsArts]; }
        }

        public static readonly StepString sicCdaContraindicationsArts =
                new StepString("CdaContraindicationsArts");

        public PriteTra.Common.Collections.ChildList CdaContraindicationsArts {
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaContraindicationsArts]; }
        }

        public static readonly StepString sicCdaCodingRestrictionsPerfArts =
                new StepString("CdaCodingRestrictionsPerfArts");

        public PriteTra.Common.Collections.ChildList CdaCodingRestrictionsPerfArts {
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaCodingRestrictionsPerfArts]; }
        }

        public static readonly StepString sicCdaStudyArtRecs =
                new StepString("CdaStudyArtRecs");

        public PriteTra.Common.Collections.ChildList CdaStudyArtRecs {
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaStudyArtRecs]; }
        }

        public static readonly StepString sicCdaDateEmbryoTransfers =
                new StepString("CdaDateEmbryoTransfers");

        public PriteTra.Common.Collections.ChildList CdaDateEmbryoTransfers {
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaDateEmbryoTransfers]; }
        }

        public static readonly StepString sicCdaComplicationsArtMkbRecs =
                new StepString("CdaComplicationsArtMkbRecs");

        public PriteTra.Common.Collections.ChildList CdaComplicationsArtMkbRecs {
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaComplicationsArtMkbRecs]; }
        }

        public static readonly StepString sicCdaComplicationsArtOnkoRecs =
                new StepString("CdaComplicationsArtOnkoRecs");

        public PriteTra.Common.Collections.ChildList CdaComplicationsArtOnkoRecs {
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaComplicationsArtOnkoRecs]; }
        }
        #endregion

        #region GetInstance

        /// <summary>
        /// Вернуть экземпляр объекта
        /// </summary>
        public static AKUZ.Entities.CDA_SECTION_USE_ASSIST_REP_TECH GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_USE_ASSIST_REP_TECH)GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.CDA_SECTION_USE_ASSIST_REP_TECH)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Вернуть экземпляр объекта
        /// </summary>
        public static AKUZ.Entities.CDA_SECTION_USE_ASSIST_REP_TECH GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_USE_ASSIST_REP_TECH)GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.CDA_SECTION_USE_ASSIST_REP_TECH)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion


        /// <summary>
        /// For a ValidationContext it adds the four scalar fields and the EhrRusGmp07bs916 link,
        /// then for each of the eight child collections opens its nested path collection and fills
        /// it with the required attributes of the child entity named by string.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection structure = base.GetRequiredAttributes(context);
            // Outside a ValidationContext the base list is returned without additions.
            if (context is ValidationContext) {
                structure.Add(siaNumberTr);
                structure.Add(siaPresenceUseArt);
                structure.Add(siaRefusalUseArt);
                structure.Add(siaComplicationsArt);
                structure.Add(sipEhrRusGmp07bs916);
                // Child entity names are string literals, so the compiler does not catch a renamed
                // child entity; required attributes are registered for the six optional
                // collections too, because InternalValidate validates any collection that has
                // entries.
                structure.GetCollection(sicCdaCodingPreviousArts).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_CODING_PREVIOUS_ART", context));
                structure.GetCollection(sicCdaCodingIndicationsArts).
                        Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_CODING_INDICATIONS_ART", context));
                structure.GetCollection(sicCdaContraindicationsArts).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_CONTRAINDICATIONS_ART", context));
                structure.GetCollection(sicCdaCodingRestrictionsPerfArts).
                        Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_CODING_RESTRICTIONS_PERF_ART", context));
                structure.GetCollection(sicCdaStudyArtRecs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_STUDY_ART_REC", context));
                structure.GetCollection(sicCdaDateEmbryoTransfers).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DATE_EMBRYO_TRANSFER", context));
                structure.GetCollection(sicCdaComplicationsArtMkbRecs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_COMPLICATIONS_ART_MKB_REC", context));
                structure.GetCollection(sicCdaComplicationsArtOnkoRecs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_COMPLICATIONS_ART_ONKO_REC", context));

            }
            return structure;
        }

        /// <summary>
        /// Adds to the base result: NumberTr and the EhrRusGmp07bs916 link get "Обязательное поле"
        /// (required field) when unset, then each of the eight child collections is handled by
        /// Count. A non-empty collection goes to Validate with its path and the shared result; an
        /// empty one is skipped, except CdaCodingIndicationsArts and CdaStudyArtRecs, which get a
        /// required-field error. With two indication entries and no study records, the indications
        /// are validated and CdaStudyArtRecs gets the only collection error.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            var result = base.InternalValidate(context);
            // IsNull on the IntField is what marks the count as not filled in.
            if (NumberTr.IsNull)
                result[this, siaNumberTr] = "Обязательное поле";
            if (PresenceUseArt == null)
                result[this, siaPresenceUseArt] = "Обязательное поле";
            if (RefusalUseArt == null)
                result[this, siaRefusalUseArt] = "Обязательное поле";
            if (ComplicationsArt == null)
                result[this, siaComplicationsArt] = "Обязательное поле";
            // The link counts as absent when its Value is null, read through the property getter.
            if (EhrRusGmp07bs916 == null)
                result[this, sipEhrRusGmp07bs916] = "Обязательное поле";
            if (CdaCodingPreviousArts.Count > 0)
                Validate(context, sicCdaCodingPreviousArts, result);
            // First of the two collections that need at least one entry; when empty, the error
            // goes on the collection path rather than on any child.
            if (CdaCodingIndicationsArts.Count > 0)
                Validate(context, sicCdaCodingIndicationsArts, result);
            else
                result[this, sicCdaCodingIndicationsArts] = "Обязательное поле";
            if (CdaContraindicationsArts.Count > 0)
                Validate(context, sicCdaContraindicationsArts, result);
            if (CdaCodingRestrictionsPerfArts.Count > 0)
                Validate(context, sicCdaCodingRestrictionsPerfArts, result);
            // Second mandatory collection, handled the same way as CdaCodingIndicationsArts.
            if (CdaStudyArtRecs.Count > 0)
                Validate(context, sicCdaStudyArtRecs, result);
            else
                result[this, sicCdaStudyArtRecs] = "Обязательное поле";
            // The remaining collections are optional: an empty one adds nothing, and a filled one
            // is passed to Validate.
            if (CdaDateEmbryoTransfers.Count > 0)
                Validate(context, sicCdaDateEmbryoTransfers, result);
            if (CdaComplicationsArtMkbRecs.Count > 0)
                Validate(context, sicCdaComplicationsArtMkbRecs, result);
            if (CdaComplicationsArtOnkoRecs.Count > 0)
                Validate(context, sicCdaComplicationsArtOnkoRecs, result);

            // Returns the same result object obtained from the base call, with this class's
            // messages set on it.
            return result;
        }
    }
}
