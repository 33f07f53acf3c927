/*
 * Declares five serializable data-object classes for COVID registry treatment-stage records and
 * one for cancelling a record in the RNB register. Each class maps string field names to typed
 * accessors over the inherited Fields collection. Each one also supplies factory overrides so base
 * code receives instances of the concrete class, and static GetInstance helpers that either create
 * a new object or load one by primary key. The two diagnosis classes reset their two flags to
 * false on Initialize, and only the PPD variant requires at least one attached file during
 * validation.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using ICSharpCode.SharpZipLib.Zip;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.Description;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;

    /// <summary>
    /// Diagnosis record tied to a COVID_REGISTRY_STAGE, holding a text field, two "hasnt" flags and
    /// three child lists; it adds no validation of its own beyond what the base class does.
    /// </summary>
    [Serializable()]
    public class COVID_REGISTRY_STAGE_FPD : AKUZDataObject
    {
        /// <summary>
        /// The field name strings pair with static StepString copies of the same text. In the code
        /// below, a-prefixed names back value fields such as GuidField, StringField and BoolField,
        /// p-prefixed names back object references read through .Value, and c-prefixed names back
        /// ChildList fields. Renaming one string without the matching StepString would make the two
        /// disagree.
        /// </summary>
        public const string aCovidRegistryStageFpdID = "CovidRegistryStageFpdID";
        public static readonly StepString siaCovidRegistryStageFpdID = new StepString("CovidRegistryStageFpdID");
        public const string amain = "main";
        public static readonly StepString siamain = new StepString("main");
        public const string ahasnt_complication = "hasnt_complication";
        public static readonly StepString siahasnt_complication = new StepString("hasnt_complication");
        public const string ahasnt_accompany = "hasnt_accompany";
        public static readonly StepString siahasnt_accompany = new StepString("hasnt_accompany");
        public const string pCovidRegistryStage = "CovidRegistryStage";
        public static readonly StepString sipCovidRegistryStage = new StepString("CovidRegistryStage");
        public const string cComplications = "Complications";
        public static readonly StepString sicComplications = new StepString("Complications");
        public const string cAccompanies = "Accompanies";
        public static readonly StepString sicAccompanies = new StepString("Accompanies");
        public const string cFiles = "Files";
        public static readonly StepString sicFiles = new StepString("Files");
        /// <summary>
        /// Human-readable description of the entity: the final pathological (forensic) diagnosis of
        /// the patient in the event of death.
        /// </summary>
        public const string ObjectDescription = "Заключительный патологоанатомический (судебно-медицинский) диагноз пациента в случае смерти";
        /// <summary>
        /// Entity name passed to the base constructor and to every GetInstance lookup; the casts in
        /// GetInstance assume this name resolves to this class.
        /// </summary>
        public const string _Entity = "AKUZ.COVID_REGISTRY_STAGE_FPD";

        /// <summary>
        /// Public constructor that always binds the object to the _Entity name.
        /// </summary>
        public COVID_REGISTRY_STAGE_FPD() : 
                base(_Entity)
        {
        }
        
        /// <summary>
        /// Lets KernelGetObject() build a copy bound to whatever DataName the current object
        /// carries, which may differ from _Entity.
        /// </summary>
        protected COVID_REGISTRY_STAGE_FPD(String DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// Receives a description, an apartment and a primary key value, and forwards all three
        /// unchanged to the base.
        /// </summary>
        protected COVID_REGISTRY_STAGE_FPD(IObjectDescription od, Apartment apartment, Object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor; it hands the stored state to the base so that deserialized
        /// objects come back as this concrete type.
        /// </summary>
        protected COVID_REGISTRY_STAGE_FPD(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Factory override that returns a fresh instance of this class for the given description,
        /// apartment and key, rather than an instance of the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new COVID_REGISTRY_STAGE_FPD(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Parameterless factory variant that reuses this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new COVID_REGISTRY_STAGE_FPD(DataName);
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the entry stored under this name is not
        /// a GuidField.
        /// </summary>
        public GuidField CovidRegistryStageFpdID {
            get {
                return (GuidField)(Fields[aCovidRegistryStageFpdID]);
            }
        }
        
        public StringField main {
            get {
                return (StringField)(Fields[amain]);
            }
        }

        public BoolField hasnt_complication {
            get {
                return (BoolField)(Fields[ahasnt_complication]);
            }
        }
        
        public BoolField hasnt_accompany {
            get {
                return (BoolField)(Fields[ahasnt_accompany]);
            }
        }
        
        /// <summary>
        /// The reference is kept as the field's Value. The getter casts it, so an empty reference
        /// comes back as null, while a stored object of another type throws.
        /// </summary>
        public COVID_REGISTRY_STAGE CovidRegistryStage {
            get {
                return (COVID_REGISTRY_STAGE)(Fields[pCovidRegistryStage].Value);
            }
            set {
                Fields[pCovidRegistryStage].Value = value;
            }
        }
        
        /// <summary>
        /// Returns the child-list field itself, not a copy, so adding to or removing from it
        /// changes this object's children.
        /// </summary>
        public ChildList Complications {
            get {
                return (ChildList)(Fields[cComplications]);
            }
        }
        
        public ChildList Accompanies {
            get {
                return (ChildList)(Fields[cAccompanies]);
            }
        }

        public ChildList Files {
            get {
                return (ChildList)(Fields[cFiles]);
            }
        }

        #region GetInstance
        /// <summary>
        /// If apartment is null, creation goes through the inherited static GetInstance by entity
        /// name; otherwise it is delegated to the apartment. A call with no arguments picks this
        /// overload, because primaryKey in the other overload has no default, so it yields a new
        /// object with isNew = true.
        /// </summary>
        public new static COVID_REGISTRY_STAGE_FPD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (COVID_REGISTRY_STAGE_FPD)GetInstance(_Entity, isNew) : (COVID_REGISTRY_STAGE_FPD)(apartment.GetInstance(_Entity, isNew));
        }
        
        /// <summary>
        /// Loads by primary key, choosing between the inherited static lookup and the apartment in
        /// the same way. A bool passed as a typed bool binds to the other overload, not to this
        /// one.
        /// </summary>
        public new static COVID_REGISTRY_STAGE_FPD GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (COVID_REGISTRY_STAGE_FPD)GetInstance(_Entity, primaryKey) : (COVID_REGISTRY_STAGE_FPD)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        /// <summary>
        /// base.Initialize runs first, so these two false defaults are applied after it and replace
        /// any value the base leaves in the flags.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.hasnt_accompany.Value = false;
            this.hasnt_complication.Value = false;
        }
    }
    
    /// <summary>
    /// Instrumental examination within a COVID registry stage. It has an identifier string, an exam
    /// date, a stage reference, three references to EHR entities and a child list of requests. It
    /// has no Initialize override or validation of its own.
    /// </summary>
    [Serializable()]
    public class COVID_REGISTRY_STAGE_INSTR_EXAM : AKUZDataObject
    {
        public const string aCovidRegistryStageInstrExamID = "CovidRegistryStageInstrExamID";
        public static readonly StepString siaCovidRegistryStageInstrExamID = new StepString("CovidRegistryStageInstrExamID");
        public const string aid = "id";
        public static readonly StepString siaid = new StepString("id");
        public const string aexam_date = "exam_date";
        public static readonly StepString siaexam_date = new StepString("exam_date");
        public const string pCovidRegistryStage = "CovidRegistryStage";
        public static readonly StepString sipCovidRegistryStage = new StepString("CovidRegistryStage");
        public const string pexam_mo = "exam_mo";
        public static readonly StepString sipexam_mo = new StepString("exam_mo");
        public const string pexam_type = "exam_type";
        public static readonly StepString sipexam_type = new StepString("exam_type");
        public const string pexam_result = "exam_result";
        public static readonly StepString sipexam_result = new StepString("exam_result");
        public const string cInstrExamRequests = "InstrExamRequests";
        public static readonly StepString sicInstrExamRequests = new StepString("InstrExamRequests");
        /// <summary>
        /// Human-readable description: an instrumental examination within a treatment stage of a
        /// COVID-19 registry record.
        /// </summary>
        public const string ObjectDescription = "Инструментальное исследование в этапе лечения регистровой записи регистра COVID-19";
        public const string _Entity = "AKUZ.COVID_REGISTRY_STAGE_INSTR_EXAM";

        public COVID_REGISTRY_STAGE_INSTR_EXAM() : 
                base(_Entity)
        {
        }
        
        protected COVID_REGISTRY_STAGE_INSTR_EXAM(String DataName) : 
                base(DataName)
        {
        }
        
        protected COVID_REGISTRY_STAGE_INSTR_EXAM(IObjectDescription od, Apartment apartment, Object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        protected COVID_REGISTRY_STAGE_INSTR_EXAM(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new COVID_REGISTRY_STAGE_INSTR_EXAM(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new COVID_REGISTRY_STAGE_INSTR_EXAM(DataName);
        }

        public GuidField CovidRegistryStageInstrExamID {
            get {
                return (GuidField)(Fields[aCovidRegistryStageInstrExamID]);
            }
        }
        
        public StringField id {
            get {
                return (StringField)(Fields[aid]);
            }
        }
        
        /// <summary>
        /// The cast requires the stored field to be a DateTimeField.
        /// </summary>
        public DateTimeField exam_date {
            get {
                return (DateTimeField)(Fields[aexam_date]);
            }
        }
        
        public COVID_REGISTRY_STAGE CovidRegistryStage {
            get {
                return (COVID_REGISTRY_STAGE)(Fields[pCovidRegistryStage].Value);
            }
            set {
                Fields[pCovidRegistryStage].Value = value;
            }
        }
        
        /// <summary>
        /// References an entity from the EHR.Entities namespace. The setter stores the object as
        /// given, and the getter casts it back, so a null value round-trips as null.
        /// </summary>
        public EHR.Entities.EHR_RUS_MDR308 exam_mo {
            get {
                return (EHR.Entities.EHR_RUS_MDR308)(Fields[pexam_mo].Value);
            }
            set {
                Fields[pexam_mo].Value = value;
            }
        }
        
        public EHR.Entities.EHR_RUS_BPD4R559MF exam_type {
            get {
                return (EHR.Entities.EHR_RUS_BPD4R559MF)(Fields[pexam_type].Value);
            }
            set {
                Fields[pexam_type].Value = value;
            }
        }
        
        public EHR.Entities.EHR_RUS_G91LCU4VRV exam_result {
            get {
                return (EHR.Entities.EHR_RUS_G91LCU4VRV)(Fields[pexam_result].Value);
            }
            set {
                Fields[pexam_result].Value = value;
            }
        }
        
        /// <summary>
        /// Child list of requests attached to this examination, returned live from Fields.
        /// </summary>
        public ChildList InstrExamRequests {
            get {
                return (ChildList)(Fields[cInstrExamRequests]);
            }
        }

        #region GetInstance
        /// <summary>
        /// Same creation logic as the other classes, keyed by this class's _Entity.
        /// </summary>
        public new static COVID_REGISTRY_STAGE_INSTR_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (COVID_REGISTRY_STAGE_INSTR_EXAM)GetInstance(_Entity, isNew) : (COVID_REGISTRY_STAGE_INSTR_EXAM)(apartment.GetInstance(_Entity, isNew));
        }
        
        public new static COVID_REGISTRY_STAGE_INSTR_EXAM GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (COVID_REGISTRY_STAGE_INSTR_EXAM)GetInstance(_Entity, primaryKey) : (COVID_REGISTRY_STAGE_INSTR_EXAM)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
    
    /// <summary>
    /// Has the same fields as COVID_REGISTRY_STAGE_FPD, but differs in requiring at least one entry
    /// in Files, both in the required-attribute list and in validation.
    /// </summary>
    [Serializable()]
    public class COVID_REGISTRY_STAGE_PPD : AKUZDataObject
    {
        public const string aCovidRegistryStagePpdID = "CovidRegistryStagePpdID";
        public static readonly StepString siaCovidRegistryStagePpdID = new StepString("CovidRegistryStagePpdID");
        public const string amain = "main";
        public static readonly StepString siamain = new StepString("main");
        public const string ahasnt_complication = "hasnt_complication";
        public static readonly StepString siahasnt_complication = new StepString("hasnt_complication");
        public const string ahasnt_accompany = "hasnt_accompany";
        public static readonly StepString siahasnt_accompany = new StepString("hasnt_accompany");
        public const string pCovidRegistryStage = "CovidRegistryStage";
        public static readonly StepString sipCovidRegistryStage = new StepString("CovidRegistryStage");
        public const string cComplications = "Complications";
        public static readonly StepString sicComplications = new StepString("Complications");
        public const string cAccompanies = "Accompanies";
        public static readonly StepString sicAccompanies = new StepString("Accompanies");
        public const string cFiles = "Files";
        public static readonly StepString sicFiles = new StepString("Files");
        public const string ObjectDescription = "Предварительный патологоанатомический (судебно-медицинский) диагноз пациента в случае смерти";
        public const string _Entity = "AKUZ.COVID_REGISTRY_STAGE_PPD";

        public COVID_REGISTRY_STAGE_PPD() : 
                base(_Entity)
        {
        }
        
        protected COVID_REGISTRY_STAGE_PPD(String DataName) : 
                base(DataName)
        {
        }
        
        protected COVID_REGISTRY_STAGE_PPD(IObjectDescription od, Apartment apartment, Object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        protected COVID_REGISTRY_STAGE_PPD(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new COVID_REGISTRY_STAGE_PPD(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new COVID_REGISTRY_STAGE_PPD(DataName);
        }

        public GuidField CovidRegistryStagePpdID {
            get {
                return (GuidField)(Fields[aCovidRegistryStagePpdID]);
            }
        }
        
        public StringField main {
            get {
                return (StringField)(Fields[amain]);
            }
        }

        public BoolField hasnt_complication {
            get {
                return (BoolField)(Fields[ahasnt_complication]);
            }
        }
        
        public BoolField hasnt_accompany {
            get {
                return (BoolField)(Fields[ahasnt_accompany]);
            }
        }
        
        public COVID_REGISTRY_STAGE CovidRegistryStage {
            get {
                return (COVID_REGISTRY_STAGE)(Fields[pCovidRegistryStage].Value);
            }
            set {
                Fields[pCovidRegistryStage].Value = value;
            }
        }
        
        public ChildList Complications {
            get {
                return (ChildList)(Fields[cComplications]);
            }
        }
        
        public ChildList Accompanies {
            get {
                return (ChildList)(Fields[cAccompanies]);
            }
        }
        
        public ChildList Files {
            get {
                return (ChildList)(Fields[cFiles]);
            }
        }

        #region GetInstance
        public new static COVID_REGISTRY_STAGE_PPD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (COVID_REGISTRY_STAGE_PPD)GetInstance(_Entity, isNew) : (COVID_REGISTRY_STAGE_PPD)(apartment.GetInstance(_Entity, isNew));
        }
        
        public new static COVID_REGISTRY_STAGE_PPD GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (COVID_REGISTRY_STAGE_PPD)GetInstance(_Entity, primaryKey) : (COVID_REGISTRY_STAGE_PPD)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        /// <summary>
        /// The flags are set after base.Initialize, in the same way as in the FPD class.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.hasnt_complication.Value = false;
            this.hasnt_accompany.Value = false;
        }
        
        /// <summary>
        /// Starts from the base list of required paths and extends it.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            
            // Files is added only when the context is a ValidationContext. Any other
            // RequiredAttributeContext gets the base list unchanged, so Files is reported as
            // required only during validation.
            if (context is ValidationContext)
            {
                result.Add(sicFiles);
            }
            return result;
        }

        /// <summary>
        /// Runs the base validation first, then adds its own check to the same error collection, so
        /// base errors are kept.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);
            // The check counts current children. For example, with Files.Count equal to 0, the
            // condition 0 < 1 holds and an error is recorded; with 1 or more files, nothing is
            // added.
            if (this.Files.Count < 1)
            {
                // The error is keyed by this object and the Files path. The message reads: at
                // least one file must be attached.
                result[this, sicFiles] = "Должен быть прикреплен хотя бы один файл";
            }
            return result;
        }
    }
    
    /// <summary>
    /// Change request for a treatment stage. It derives from COVID_REGISTRY_BASE_REQUEST instead of
    /// AKUZDataObject, and adds only an action-type choice and a stage reference.
    /// </summary>
    [Serializable()]
    public class COVID_REGISTRY_STAGE_REQUEST : COVID_REGISTRY_BASE_REQUEST
    {
        /// <summary>
        /// The ch prefix marks a name backing a ChoiceField, as the ActionType accessor below
        /// shows.
        /// </summary>
        public const string chActionType = "ActionType";
        public static readonly StepString sichActionType = new StepString("ActionType");
        public const string pCovidRegistryStage = "CovidRegistryStage";
        public static readonly StepString sipCovidRegistryStage = new StepString("CovidRegistryStage");
        public const string ObjectDescription = "Запрос изменения информации в этапе лечения регистровой записи регистра COVID-19";
        public const string _Entity = "AKUZ.COVID_REGISTRY_STAGE_REQUEST";

        public COVID_REGISTRY_STAGE_REQUEST() : 
                base(_Entity)
        {
        }
        
        protected COVID_REGISTRY_STAGE_REQUEST(String DataName) : 
                base(DataName)
        {
        }
        
        protected COVID_REGISTRY_STAGE_REQUEST(IObjectDescription od, Apartment apartment, Object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        protected COVID_REGISTRY_STAGE_REQUEST(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new COVID_REGISTRY_STAGE_REQUEST(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new COVID_REGISTRY_STAGE_REQUEST(DataName);
        }
        
        /// <summary>
        /// Choice field whose allowed integer values are listed in _ActionType.
        /// </summary>
        public ChoiceField ActionType {
            get {
                return (ChoiceField)(Fields[chActionType]);
            }
        }
        
        public COVID_REGISTRY_STAGE CovidRegistryStage {
            get {
                return (COVID_REGISTRY_STAGE)(Fields[pCovidRegistryStage].Value);
            }
            set {
                Fields[pCovidRegistryStage].Value = value;
            }
        }

        #region GetInstance
        public new static COVID_REGISTRY_STAGE_REQUEST GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (COVID_REGISTRY_STAGE_REQUEST)GetInstance(_Entity, isNew) : (COVID_REGISTRY_STAGE_REQUEST)(apartment.GetInstance(_Entity, isNew));
        }
        
        public new static COVID_REGISTRY_STAGE_REQUEST GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (COVID_REGISTRY_STAGE_REQUEST)GetInstance(_Entity, primaryKey) : (COVID_REGISTRY_STAGE_REQUEST)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        
        #region Значения перечислений
        /// <summary>
        /// Integer constants for the ActionType choice; the names simply echo the values 1, 2 and
        /// 3.
        /// </summary>
        public static class _ActionType
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        #endregion
    }
    
    /// <summary>
    /// Record attached to an RNB_REGISTER_RECORD, holding a removal date and a removal reason
    /// chosen from _RemovingReason.
    /// </summary>
    [Serializable()]
    public class RNB_CANCEL_STATCONTROL : AKUZDataObject
    {
        public const string aRnbCancelStatcontrolID = "RnbCancelStatcontrolID";
        public static readonly StepString siaRnbCancelStatcontrolID = new StepString("RnbCancelStatcontrolID");
        public const string aRemovingDate = "RemovingDate";
        public static readonly StepString siaRemovingDate = new StepString("RemovingDate");
        /// <summary>
        /// Backs a ChoiceField, unlike the plain value fields named with the a prefix.
        /// </summary>
        public const string chRemovingReason = "RemovingReason";
        public static readonly StepString sichRemovingReason = new StepString("RemovingReason");
        public const string pRnbRegisterRecord = "RnbRegisterRecord";
        public static readonly StepString sipRnbRegisterRecord = new StepString("RnbRegisterRecord");
        public const string ObjectDescription = "Отмена стат контроля";
        public const string _Entity = "AKUZ.RNB_CANCEL_STATCONTROL";

        public RNB_CANCEL_STATCONTROL() : 
                base(_Entity)
        {
        }
        
        protected RNB_CANCEL_STATCONTROL(String DataName) : 
                base(DataName)
        {
        }
        
        protected RNB_CANCEL_STATCONTROL(IObjectDescription od, Apartment apartment, Object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        protected RNB_CANCEL_STATCONTROL(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new RNB_CANCEL_STATCONTROL(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new RNB_CANCEL_STATCONTROL(DataName);
        }

        public GuidField RnbCancelStatcontrolID {
            get {
                return (GuidField)(Fields[aRnbCancelStatcontrolID]);
            }
        }

        public DateTimeField RemovingDate {
            get {
                return (DateTimeField)(Fields[aRemovingDate]);
            }
        }
        
        /// <summary>
        /// Choice field whose integer values come from _RemovingReason.
        /// </summary>
        public ChoiceField RemovingReason {
            get {
                return (ChoiceField)(Fields[chRemovingReason]);
            }
        }

        /// <summary>
        /// Reference to the RNB register record. The getter casts the stored Value, so an unset
        /// reference returns null.
        /// </summary>
        public RNB_REGISTER_RECORD RnbRegisterRecord {
            get {
                return (RNB_REGISTER_RECORD)(Fields[pRnbRegisterRecord].Value);
            }
            set {
                Fields[pRnbRegisterRecord].Value = value;
            }
        }

        #region GetInstance
        /// <summary>
        /// Creates a new object or takes one from the apartment, cast to this class.
        /// </summary>
        public new static RNB_CANCEL_STATCONTROL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (RNB_CANCEL_STATCONTROL)GetInstance(_Entity, isNew) : (RNB_CANCEL_STATCONTROL)(apartment.GetInstance(_Entity, isNew));
        }
        
        public new static RNB_CANCEL_STATCONTROL GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (RNB_CANCEL_STATCONTROL)GetInstance(_Entity, primaryKey) : (RNB_CANCEL_STATCONTROL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        
        #region Значения перечислений
        /// <summary>
        /// Integer constants for the RemovingReason choice. Unlike _ActionType, they start at 0.
        /// </summary>
        public static class _RemovingReason
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion
    }
}
