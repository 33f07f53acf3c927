/*
 * Represents one visit as a data object of entity "AKUZ.VISIT". Typed properties read and write
 * entries of the base `Fields` collection, keyed by the string constants. The static `StepString`
 * lexems wrap the same names so they can serve as path steps. Under a validation context,
 * `GetRequiredAttributes` declares the attribute paths that `InternalValidate` reads.
 * `InternalValidate` then checks the visit date against today and against the date ranges of
 * `Rslt` and `Ishod`. It also checks that `PregnantTime` is filled consistently across a
 * `DOCTOR_INSPECTION` and its `DOCTOR_INSPECTION_RE` records. `CalculateAttribute` derives `Type`
 * from the description index and fills `PatientBenefitss` with benefits valid on the visit date.
 * `VISIT_PURPOSE` follows the same accessor and factory pattern with no validation or commands of
 * its own.
 */
namespace AKUZ.Entities {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using VCLib.Entities;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Common.Collections;
    
    [Serializable()]
    public partial class VISIT : AKUZDataObject {
        /// <summary>
        /// Field-name constants are used both as keys into `Fields` and as the source of the
        /// matching `StepString` statics at the end of the class. Changing one string therefore
        /// changes the field lookup and every path built from it.
        /// </summary>
        public const string aVisitID = "VisitID";
        
        public const string aVisitDate = "VisitDate";
        
        public const string aQuantity = "Quantity";
        
        public const string aInputDate = "InputDate";
        
        public const string aPregnantTime = "PregnantTime";
        
        public const string aVisitTime = "VisitTime";
        
        public const string chVisitMark = "VisitMark";
        
        public const string chVisitLocation = "VisitLocation";
        
        public const string pOutcomeRecord = "OutcomeRecord";
        
        public const string pPaymentType = "PaymentType";
        
        public const string pRegisterItemMain = "RegisterItemMain";
        
        public const string pPost = "Post";
        
        public const string pRecordType = "RecordType";
        
        public const string pMedicalService = "MedicalService";
        
        public const string pAmbulanceEvent = "AmbulanceEvent";
        
        public const string pRslt = "Rslt";
        
        public const string pIshod = "Ishod";
        
        public const string pEntryAmbulance = "EntryAmbulance";
        
        public const string lAmbser = "Ambser";
        
        public const string cRegisterItems = "RegisterItems";
        
        public const string aType = "Type";
        
        public const string cPatientBenefitss = "PatientBenefitss";
        
        /// <summary>
        /// Integer values the `VisitLocation` choice field can take, 1 through 5.
        /// </summary>
        public static class _VisitLocation {
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
            
            public const int _4 = 4;
            
            public const int _5 = 5;
        }
        
        /// <summary>
        /// Integer values the `VisitMark` choice field can take, 1 or 2.
        /// </summary>
        public static class _VisitMark {
            public const int _1 = 1;
            
            public const int _2 = 2;
        }
        
        public const string ObjectDescription = "Посещение врача";

        /// <summary>
        /// `_Entity` is the entity name given to the base constructor and to every `GetInstance`
        /// lookup below.
        /// </summary>
        public const string _Entity = "AKUZ.VISIT";
        
        public VISIT() : 
                base("AKUZ.VISIT") {
        }

        /// <summary>
        /// Lets a derived type bind to another entity name. `KernelGetObject()` also uses it to
        /// create an empty instance carrying the same `DataName` as this one.
        /// </summary>
        protected VISIT(string DataName) : 
                base(DataName) {
        }
        
        /// <summary>
        /// Constructor for an object built from a given description, apartment and primary key. It
        /// is called by the matching `KernelGetObject` override.
        /// </summary>
        protected VISIT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Deserialization constructor required for the `[Serializable]` type; all state is
        /// restored by the base.
        /// </summary>
        protected VISIT(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Returns a new `VISIT`, so objects created through this hook have this type. A derived
        /// type that does not override it would get a plain `VISIT` back.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
            return new VISIT(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject() {
            return new VISIT(this.DataName);
        }

        /// <summary>
        /// Each field accessor casts the `Fields` entry to its concrete field type. If the entity
        /// description defines that field with a different type, the cast throws
        /// `InvalidCastException`.
        /// </summary>
        public GuidField VisitID {
            get {
                return ((GuidField)(this.Fields[aVisitID]));
            }
        }
        
        public DateTimeField VisitDate {
            get {
                return ((DateTimeField)(this.Fields[aVisitDate]));
            }
        }
        
        public DecimalField Quantity {
            get {
                return ((DecimalField)(this.Fields[aQuantity]));
            }
        }
        
        public DateTimeField InputDate {
            get {
                return ((DateTimeField)(this.Fields[aInputDate]));
            }
        }
        
        public IntField PregnantTime {
            get {
                return ((IntField)(this.Fields[aPregnantTime]));
            }
        }
        
        public DateTimeField VisitTime {
            get {
                return ((DateTimeField)(this.Fields[aVisitTime]));
            }
        }
        
        public ChoiceField VisitMark {
            get {
                return ((ChoiceField)(this.Fields[chVisitMark]));
            }
        }
        
        public ChoiceField VisitLocation {
            get {
                return ((ChoiceField)(this.Fields[chVisitLocation]));
            }
        }
        
        /// <summary>
        /// Unlike the accessors above, these reference properties go through the field's `Value`.
        /// Callers get or assign the related object itself, cast to its entity type, rather than
        /// the field wrapper.
        /// </summary>
        public OUTCOME_OF_INSPECTION OutcomeRecord {
            get {
                return ((OUTCOME_OF_INSPECTION)(this.Fields[pOutcomeRecord].Value));
            }
            set {
                this.Fields[pOutcomeRecord].Value=value;
            }
        }
        
        public ENUMS PaymentType {
            get {
                return ((ENUMS)(this.Fields[pPaymentType].Value));
            }
            set {
                this.Fields[pPaymentType].Value=value;
            }
        }
        
        public REGISTER_ITEM RegisterItemMain {
            get {
                return ((REGISTER_ITEM)(this.Fields[pRegisterItemMain].Value));
            }
            set {
                this.Fields[pRegisterItemMain].Value=value;
            }
        }
        
        public POST Post {
            get {
                return ((POST)(this.Fields[pPost].Value));
            }
            set {
                this.Fields[pPost].Value=value;
            }
        }
        
        public ENTITIES RecordType {
            get {
                return ((ENTITIES)(this.Fields[pRecordType].Value));
            }
            set {
                this.Fields[pRecordType].Value=value;
            }
        }
        
        public MEDICAL_SERVICE MedicalService {
            get {
                return ((MEDICAL_SERVICE)(this.Fields[pMedicalService].Value));
            }
            set {
                this.Fields[pMedicalService].Value=value;
            }
        }
        
        public AMBULANCE_EVENT AmbulanceEvent {
            get {
                return ((AMBULANCE_EVENT)(this.Fields[pAmbulanceEvent].Value));
            }
            set {
                this.Fields[pAmbulanceEvent].Value=value;
            }
        }
        
        public V009_RESULT Rslt {
            get {
                return ((V009_RESULT)(this.Fields[pRslt].Value));
            }
            set {
                this.Fields[pRslt].Value=value;
            }
        }
        
        public V012_OUTCOME Ishod {
            get {
                return ((V012_OUTCOME)(this.Fields[pIshod].Value));
            }
            set {
                this.Fields[pIshod].Value=value;
            }
        }
        
        public ENTRY_AMBULANCE EntryAmbulance {
            get {
                return ((ENTRY_AMBULANCE)(this.Fields[pEntryAmbulance].Value));
            }
            set {
                this.Fields[pEntryAmbulance].Value=value;
            }
        }
        
        public AMBSER Ambser {
            get {
                return ((AMBSER)(this.Fields[lAmbser].Value));
            }
            set {
                this.Fields[lAmbser].Value=value;
            }
        }
        
        /// <summary>
        /// Child list of register items, returned as the field object itself and not through
        /// `Value`.
        /// </summary>
        public ChildList RegisterItems {
            get {
                return ((ChildList)(this.Fields[cRegisterItems]));
            }
        }

        /// <summary>
        /// With no apartment, resolves through the inherited static `GetInstance` by entity name;
        /// otherwise the apartment creates or fetches the object. `isNew` is passed through
        /// unchanged. The cast throws if the registered class is not a `VISIT`.
        /// </summary>
        public static VISIT GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((VISIT)(GetInstance(VISIT._Entity, isNew)));
            }
            return ((VISIT)(apartment.GetInstance(VISIT._Entity, isNew)));
        }
        
        /// <summary>
        /// Loads by primary key. A `bool` argument binds to the overload above, so a key must not
        /// be passed as a plain `bool`.
        /// </summary>
        public static VISIT GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((VISIT)(GetInstance(VISIT._Entity, primaryKey)));
            }
            return ((VISIT)(apartment.GetInstance(VISIT._Entity, primaryKey)));
        }
        
        /// <summary>
        /// Adds required paths only when the context is a `ValidationContext`; for any other
        /// context the base result is returned unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            PriteTra.Expression.PathsCollection ret = base.GetRequiredAttributes(context);
            if ((context as PriteTra.ValidationContext != null)) {
                // `d` is just an alias of `ret`, so adding `c` to `d` puts the extra paths into
                // the returned collection.
                PriteTra.Expression.PathsCollection d = ret;
                PriteTra.Expression.PathsCollection c = new PriteTra.Expression.PathsCollection();
                // The paths added here are exactly the values `InternalValidate` reads: the visit
                // date, the begin and end dates of `Rslt` and `Ishod`, and `PregnantTime`.
                c.Add(VISIT.siaVisitDate);
                c.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                    VISIT.sipRslt,
                                    V009_RESULT.siaDATEBEG,
                                    }));
                c.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                    VISIT.sipRslt,
                                    V009_RESULT.siaDATEEND,
                                    }));
                c.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                    VISIT.sipIshod,
                                    V012_OUTCOME.siaDATEBEG,
                                    }));
                c.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                    VISIT.sipIshod,
                                    V012_OUTCOME.siaDATEEND,
                                    }));
                c.Add(VISIT.siaPregnantTime);
                // The remaining paths start with a `StepAs` step naming an inspection entity. They
                // reach `PregnantTime` on the inspection's child records, on the parent inspection
                // of a re-inspection, and on that parent's other children. This matches the
                // cross-record check in `InternalValidate`.
                c.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                    new PriteTra.Expression.StepAs("AKUZ.DOCTOR_INSPECTION"),
                                    DOCTOR_INSPECTION.sicDoctorInspectionRes,
                                    VISIT.siaPregnantTime,
                                    }));
                c.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                    new PriteTra.Expression.StepAs("AKUZ.DOCTOR_INSPECTION_RE"),
                                    DOCTOR_INSPECTION_RE.sipDoctorInspection,
                                    VISIT.siaPregnantTime,
                                    }));
                c.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                    new PriteTra.Expression.StepAs("AKUZ.DOCTOR_INSPECTION_RE"),
                                    DOCTOR_INSPECTION_RE.sipDoctorInspection,
                                    DOCTOR_INSPECTION.sicDoctorInspectionRes,
                                    VISIT.siaPregnantTime,
                                    }));
                d.Add(c);
            }
            return ret;
        }
        
        /// <summary>
        /// Starts from the base errors and adds messages keyed by this object and the `StepString`
        /// of the offending field.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
            ValidateErrorsCollection ret = base.InternalValidate(context);
            // All date checks are skipped when `VisitDate` is empty.
            if (VisitDate.IsNull == false) {
                DateTime d = this.VisitDate.Date;
                DateTime c = LocalConfiguration.GetDateTime();
                // Only the date parts are compared, so a visit later today passes, while a visit
                // dated tomorrow fails.
                if (d > c.Date) {
                    ret[this, VISIT.siaVisitDate] = "Дата посещения не может быть больше текущей даты";
                }
                // Because `&&` binds tighter than `||`, the error fires when `DATEBEG` is after
                // the visit, or when `DATEEND` is set and earlier than the visit. An empty
                // `DATEEND` counts as open-ended, and both ends are inclusive. These comparisons
                // use the full `VisitDate` value, not its date part.
                if (this.Rslt != null) {
                    if (Rslt.DATEBEG.Value > VisitDate.Value ||
                        Rslt.DATEEND.IsNull == false && Rslt.DATEEND.Value < VisitDate.Value) {
                        ret[this, VISIT.sipRslt] = "Дата проведения исследования больше(меньше) даты начала(окончания) выбранного результата.";
                    }
                }
                // Same range rule as for `Rslt`, applied to `Ishod`.
                if (this.Ishod != null) {
                    if (Ishod.DATEBEG.Value > VisitDate.Value ||
                        Ishod.DATEEND.IsNull == false && Ishod.DATEEND.Value < VisitDate.Value) {
                        ret[this, VISIT.sipIshod] = "Дата проведения исследования больше(меньше) даты начала(окончания) выбранного исхода.";
                    }
                }
            }
            
            // At most one of these casts succeeds, which selects which `PregnantTime` consistency
            // rule applies.
            DOCTOR_INSPECTION inspection = this as DOCTOR_INSPECTION;
            DOCTOR_INSPECTION_RE inspectionRe = this as DOCTOR_INSPECTION_RE;
            if (inspection != null) {
                // For an inspection, the error is raised when any child record differs in whether
                // `PregnantTime` is filled. For example, the parent is filled but one child is
                // empty, or the reverse. `break` keeps it to a single message.
                foreach(DOCTOR_INSPECTION_RE dre in inspection.DoctorInspectionRes) {
                    if (this.PregnantTime.IsNull != dre.PregnantTime.IsNull) {
                        ret[this, siaPregnantTime] = "Обязательное поле";
                        break;
                    }
                }
            } else if (inspectionRe != null) {
                // For a re-inspection, the error is raised only when this record's `PregnantTime`
                // is empty and either another child (`EqualsTo` excludes this one) or the parent
                // has it filled. A filled value here never triggers it. The parent's value is
                // tested inside the loop, so it only counts when the parent has at least one child
                // record.
                inspection = inspectionRe.DoctorInspection;
                foreach(DOCTOR_INSPECTION_RE dre in inspection.DoctorInspectionRes) {
                    if (this.PregnantTime.IsNull && (EqualsTo(dre) == false && dre.PregnantTime.IsNull == false || inspection.PregnantTime.IsNull == false)) {
                        ret[this, siaPregnantTime] = "Обязательное поле";
                        break;
                    }
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Adds the default Open command, which runs an `OpenFormProcess` for this object. The
        /// command's icon comes from the named resource in `VCLib.Client`.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open),
                                "VCLib.Client",
                                "VCLib.Client.DbControls.Icons.Properties.ico");
        }
        
        /// <summary>
        /// Computes derived attributes by field name; any name other than the two handled here
        /// falls through to the base.
        /// </summary>
        protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step) {
            if (of.Description.Name == VISIT.aType) {
                // `Type` receives the index of this object's entity description.
                of.Value = this.Description.Index;
            } else if (of.Description.Name == VISIT.cPatientBenefitss) {
                // Fills the existing child list in place with benefits valid on the visit's date,
                // using inclusive bounds. Reaching the patient requires `AmbulanceEvent`, its
                // `AmbulanceCard` and `Patient` to be set; a missing link throws
                // `NullReferenceException`.
                ChildList l = (ChildList)of.Value;
                DateTime d = VisitDate.Date;
                foreach(PATIENT_BENEFITS pb in AmbulanceEvent.AmbulanceCard.Patient.PatientBenefitss) {
                    // A stored benefit qualifies when it began on or before the visit date and
                    // either has no end date or ends on or after it.
                    if (pb.BeginDate.Value <= d) {
                        if (pb.EndDate.IsNull || pb.EndDate.Value >= d) {
                            l.Add(pb);
                        }
                    }
                }
                foreach(FR_RECORD frr in AmbulanceEvent.AmbulanceCard.Patient.SNILS.FrRecords) {
                    // An FR record qualifies only if it is not deleted, its `NSU` flag is set, its
                    // own period covers the visit date, and its NSU period has a start date and
                    // also covers the visit date.
                    if (frr.Deleted.Value == false && frr.NSU.Value && frr.DateBegin.Value <= d) {
                        if (frr.DateEnd.IsNull || frr.DateEnd.Value >= d) {
                            if (frr.DateNsuBegin.IsNull == false && frr.DateNsuBegin.Value <= d) {
                                if (frr.DateNsuEnd.IsNull || frr.DateNsuEnd.Value >= d) {
                                    // For each qualifying record, every FR document of the
                                    // patient's SNILS yields one benefit entry. The entry is
                                    // fetched from the apartment by document ID, gets its
                                    // `Benefits` from the document and its dates from the record,
                                    // and is marked active and not deleted. When the record has no
                                    // `DateEnd`, `EndDate` keeps whatever value the fetched object
                                    // already had.
                                    foreach(FR_DOCUMENT frd in AmbulanceEvent.AmbulanceCard.Patient.SNILS.FrDocuments) {
                                        PATIENT_BENEFITS pb = (PATIENT_BENEFITS)(this.Apartment.GetInstance("AKUZ.PATIENT_BENEFITS", frd.FrDocumentID.Value));
                                        pb.Benefits = frd.Benefits;
                                        pb.BeginDate.Value = frr.DateBegin.Value;
                                        if (frr.DateEnd.IsNull == false) {
                                            pb.EndDate.Value = frr.DateEnd.Value;
                                        }
                                        pb.Active.Value = true;
                                        pb.Deleted.Value = false;
                                        l.Add(pb);
                                    }
                                }
                            }
                        }
                    }
                }
            } else {
                base.CalculateAttribute(of, step);
            }
        }
        
        /// <summary>
        /// After the base load, the `EntryAmbulance` field is flagged as already read.
        /// </summary>
        protected override void Load() {
            base.Load();
            this.Fields[VISIT.sipEntryAmbulance].WasReaded = true;
        }
        
        /// <summary>
        /// Path lexems for each field. They are used above to build required paths and as keys for
        /// validation messages.
        /// </summary>
        public static readonly StepString siaVisitID = new StepString(aVisitID);
        
        public static readonly StepString siaVisitDate = new StepString(aVisitDate);
        
        public static readonly StepString siaQuantity = new StepString(aQuantity);
        
        public static readonly StepString siaInputDate = new StepString(aInputDate);
        
        public static readonly StepString siaPregnantTime = new StepString(aPregnantTime);
        
        public static readonly StepString siaVisitTime = new StepString(aVisitTime);
        
        public static readonly StepString sichVisitMark = new StepString(chVisitMark);
        
        public static readonly StepString sichVisitLocation = new StepString(chVisitLocation);
        
        public static readonly StepString sipOutcomeRecord = new StepString(pOutcomeRecord);
        
        public static readonly StepString sipPaymentType = new StepString(pPaymentType);
        
        public static readonly StepString sipRegisterItemMain = new StepString(pRegisterItemMain);
        
        public static readonly StepString sipPost = new StepString(pPost);
        
        public static readonly StepString sipRecordType = new StepString(pRecordType);
        
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);
        
        public static readonly StepString sipAmbulanceEvent = new StepString(pAmbulanceEvent);
        
        public static readonly StepString sipRslt = new StepString(pRslt);
        
        public static readonly StepString sipIshod = new StepString(pIshod);
        
        public static readonly StepString sipEntryAmbulance = new StepString(pEntryAmbulance);
        
        public static readonly StepString silAmbser = new StepString(lAmbser);
        
        public static readonly StepString sicRegisterItems = new StepString(cRegisterItems);
        
        public static readonly StepString siaType = new StepString(aType);
        
        public static readonly StepString sicPatientBenefitss = new StepString(cPatientBenefitss);
    }
    
    [Serializable()]
    public class VISIT_PURPOSE : AKUZDataObject {
        public const string aVisitPurposeID = "VisitPurposeID";
        
        public const string aCode = "Code";
        
        public const string aName = "Name";
        
        public const string aTFomsCode = "TFomsCode";
        
        public const string aActualDate = "ActualDate";
        
        public const string chPurposeType = "PurposeType";
        
        public const string cAvailableVisitResults = "AvailableVisitResults";
        
        /// <summary>
        /// Integer values the `PurposeType` choice field can take, 1 through 3.
        /// </summary>
        public static class _PurposeType {
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
        }
        
        public const string ObjectDescription = "Цель обращения";

        public const string _Entity = "AKUZ.VISIT_PURPOSE";
        
        public VISIT_PURPOSE() : 
                base("AKUZ.VISIT_PURPOSE") {
        }

        protected VISIT_PURPOSE(string DataName) : 
                base(DataName) {
        }
        
        protected VISIT_PURPOSE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        protected VISIT_PURPOSE(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
            return new VISIT_PURPOSE(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject() {
            return new VISIT_PURPOSE(this.DataName);
        }

        public GuidField VisitPurposeID {
            get {
                return ((GuidField)(this.Fields[aVisitPurposeID]));
            }
        }
        
        public IntField Code {
            get {
                return ((IntField)(this.Fields[aCode]));
            }
        }
        
        public StringField Name {
            get {
                return ((StringField)(this.Fields[aName]));
            }
        }
        
        public StringField TFomsCode {
            get {
                return ((StringField)(this.Fields[aTFomsCode]));
            }
        }
        
        public DateTimeField ActualDate {
            get {
                return ((DateTimeField)(this.Fields[aActualDate]));
            }
        }
        
        public ChoiceField PurposeType {
            get {
                return ((ChoiceField)(this.Fields[chPurposeType]));
            }
        }
        
        public ChildList AvailableVisitResults {
            get {
                return ((ChildList)(this.Fields[cAvailableVisitResults]));
            }
        }

        /// <summary>
        /// Same resolution as `VISIT.GetInstance`: the inherited static lookup when no apartment is
        /// given, otherwise the apartment.
        /// </summary>
        public static VISIT_PURPOSE GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((VISIT_PURPOSE)(GetInstance(VISIT_PURPOSE._Entity, isNew)));
            }
            return ((VISIT_PURPOSE)(apartment.GetInstance(VISIT_PURPOSE._Entity, isNew)));
        }
        
        public static VISIT_PURPOSE GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((VISIT_PURPOSE)(GetInstance(VISIT_PURPOSE._Entity, primaryKey)));
            }
            return ((VISIT_PURPOSE)(apartment.GetInstance(VISIT_PURPOSE._Entity, primaryKey)));
        }
        
        /// <summary>
        /// Defines no commands and does not call the base, so no command is offered for this entity
        /// from here.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
        }
        
        /// <summary>
        /// Path lexems for each field, built from the same name constants as the accessors.
        /// </summary>
        public static readonly StepString siaVisitPurposeID = new StepString(aVisitPurposeID);
        
        public static readonly StepString siaCode = new StepString(aCode);
        
        public static readonly StepString siaName = new StepString(aName);
        
        public static readonly StepString siaTFomsCode = new StepString(aTFomsCode);
        
        public static readonly StepString siaActualDate = new StepString(aActualDate);
        
        public static readonly StepString sichPurposeType = new StepString(chPurposeType);
        
        public static readonly StepString sicAvailableVisitResults = new StepString(cAvailableVisitResults);
    }
}
