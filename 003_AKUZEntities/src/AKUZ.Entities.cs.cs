/*
 * Typed entity classes sit on top of a generic field store: each class reads and writes its data
 * through the inherited Fields collection, keyed by the string constants it declares. Every class
 * follows the same pattern. Its constructors and KernelGetObject overrides forward to the base and
 * return the concrete type. Typed properties either hand out the field object itself or cast a
 * field's Value to a related entity. Two static GetInstance overloads create or look up objects,
 * either through BaseObject or through a given Apartment, and static StepString fields repeat each
 * field name for use in expressions. Only two classes add behaviour.
 * HOSPITAL_STANDART_LINK_STANDART computes a start-period text and a duration in
 * CalculateAttribute, and OPERATION_ANAESTHESIA_PLAN stamps RouteDate in Initialize.
 */
namespace AKUZ.Entities {
    
    
    /// <summary>
    /// Предназначение шаблона для МО
    /// </summary>
    [System.SerializableAttribute()]
    public class HOSPITAL_STANDART_LINK_LPUMAIN : AKUZDataObject {
        
        /// <summary>
        /// ID
        /// </summary>
        public const string aHospitalStandartLinkLpumainID = "HospitalStandartLinkLpumainID";
        
        /// <summary>
        /// МО
        /// </summary>
        public const string pLpuMain = "LpuMain";
        
        /// <summary>
        /// Стандарат
        /// </summary>
        public const string pHospitalStandart = "HospitalStandart";
        
        /// <summary>
        /// Plain description text that repeats the class summary; nothing inside this class reads
        /// it.
        /// </summary>
        public const string ObjectDescription = "Предназначение шаблона для МО";
        
        /// <summary>
        /// Имя объекта в приложении
        /// </summary>
        public const string _Entity = "AKUZ.HOSPITAL_STANDART_LINK_LPUMAIN";
        
        /// <summary>
        /// Passes the same literal that _Entity holds. If the two strings are kept identical, an
        /// object made with new and one made through GetInstance name the same entity.
        /// </summary>
        public HOSPITAL_STANDART_LINK_LPUMAIN() : 
                base("AKUZ.HOSPITAL_STANDART_LINK_LPUMAIN") {
        }
        
        /// <summary>
        /// Takes an explicit data name. The parameterless KernelGetObject below uses it to build a
        /// sibling instance under this object's own DataName rather than the _Entity constant.
        /// </summary>
        protected HOSPITAL_STANDART_LINK_LPUMAIN(string DataName) : 
                base(DataName) {
        }
        
        /// <summary>
        /// Builds an object bound to a description, an apartment and a primary-key value. Within
        /// this class, only the three-argument KernelGetObject override calls it.
        /// </summary>
        protected HOSPITAL_STANDART_LINK_LPUMAIN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Serialization constructor that adds nothing and forwards to the base, so all stored
        /// field state is restored by the base class.
        /// </summary>
        protected HOSPITAL_STANDART_LINK_LPUMAIN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Returning this concrete class means any object the base obtains through this hook can be
        /// cast to HOSPITAL_STANDART_LINK_LPUMAIN, as the GetInstance overloads do.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new HOSPITAL_STANDART_LINK_LPUMAIN(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Copies this.DataName into the new instance. An object built under a different data name
        /// therefore reproduces that name, not the value of _Entity.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new HOSPITAL_STANDART_LINK_LPUMAIN(this.DataName);
        }
        
        /// <summary>
        /// ID
        /// </summary>
        public PriteTra.Common.Fields.GuidField HospitalStandartLinkLpumainID {
            get {
                // Returns the field object itself, not its value; callers read .Value or .IsNull
                // on it, and there is no setter. The cast throws InvalidCastException if the entry
                // registered under this name is not a GuidField.
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aHospitalStandartLinkLpumainID]));
            }
        }
        
        /// <summary>
        /// МО
        /// </summary>
        public LPU_MAIN LpuMain {
            get {
                // Casts the stored Value to LPU_MAIN. An unset reference comes back as null
                // through the cast, while a stored object of another type throws
                // InvalidCastException.
                return ((LPU_MAIN)(this.Fields[pLpuMain].Value));
            }
            set {
                // Writes the object straight into the field's Value; this class does no type or
                // null check before storing it.
                this.Fields[pLpuMain].Value = value;
            }
        }
        
        /// <summary>
        /// Стандарат
        /// </summary>
        public HOSPITAL_STANDART HospitalStandart {
            get {
                // Same cast-on-read pattern as LpuMain, here returning the linked
                // HOSPITAL_STANDART or null when none is stored.
                return ((HOSPITAL_STANDART)(this.Fields[pHospitalStandart].Value));
            }
            set {
                this.Fields[pHospitalStandart].Value = value;
            }
        }
        
        /// <summary>
        /// Get new object instance
        /// </summary>
        /// <param name="isNew">Is object have been created in current application or have been selected in database</param>
        /// <param name="apartment">Apartment for work</param>
        public static HOSPITAL_STANDART_LINK_LPUMAIN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Calling GetInstance() with no arguments binds to this overload with isNew true,
            // because the key overload has a required parameter. Any argument typed bool also
            // binds here, so a key is looked up only through a non-bool argument. A null apartment
            // selects the static BaseObject factory.
            if ((apartment == null)) {
                // The explicit cast throws InvalidCastException if the factory returns another
                // class for this entity name; a null result passes through as null.
                return ((HOSPITAL_STANDART_LINK_LPUMAIN)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                // With an apartment given, the request goes to that apartment's own GetInstance
                // instead of the static factory, using the same entity name and flag.
                return ((HOSPITAL_STANDART_LINK_LPUMAIN)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Get object instance by it's primary key value
        /// </summary>
        /// <param name="primaryKey">Primary key value</param>
        /// <param name="apartment">Apartment for work</param>
        public static HOSPITAL_STANDART_LINK_LPUMAIN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Key lookup uses the same apartment split as the creation overload. The key is handed
            // on unchanged, so what an unknown key produces is decided by the factory, not by this
            // method.
            if ((apartment == null)) {
                return ((HOSPITAL_STANDART_LINK_LPUMAIN)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((HOSPITAL_STANDART_LINK_LPUMAIN)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        /// <summary>
        /// ID
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaHospitalStandartLinkLpumainID = new PriteTra.Expression.StepString("HospitalStandartLinkLpumainID");
        
        /// <summary>
        /// МО
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString("LpuMain");
        
        /// <summary>
        /// Стандарат
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipHospitalStandart = new PriteTra.Expression.StepString("HospitalStandart");
    }
    
    /// <summary>
    /// Связь шаблона и МКБ
    /// </summary>
    [System.SerializableAttribute()]
    public class HOSPITAL_STANDART_LINK_MKB : AKUZDataObject {
        
        /// <summary>
        /// ID
        /// </summary>
        public const string aHospitalStandartLinkMkbID = "HospitalStandartLinkMkbID";
        
        /// <summary>
        /// МКБ
        /// </summary>
        public const string aMkb = "Mkb";
        
        /// <summary>
        /// Стадия лечения
        /// </summary>
        public const string pHospitalStandart = "HospitalStandart";
        
        /// <summary>
        /// Description text matching the class summary; it is a constant only and unused inside the
        /// class.
        /// </summary>
        public const string ObjectDescription = "Связь шаблона и МКБ";
        
        /// <summary>
        /// Имя объекта в приложении
        /// </summary>
        public const string _Entity = "AKUZ.HOSPITAL_STANDART_LINK_MKB";
        
        /// <summary>
        /// Uses the same entity literal as _Entity, so new and GetInstance refer to one entity
        /// name.
        /// </summary>
        public HOSPITAL_STANDART_LINK_MKB() : 
                base("AKUZ.HOSPITAL_STANDART_LINK_MKB") {
        }
        
        /// <summary>
        /// Lets KernelGetObject() rebuild an instance under an arbitrary existing data name.
        /// </summary>
        protected HOSPITAL_STANDART_LINK_MKB(string DataName) : 
                base(DataName) {
        }
        
        protected HOSPITAL_STANDART_LINK_MKB(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Forwards serialized state to the base without adding anything of its own.
        /// </summary>
        protected HOSPITAL_STANDART_LINK_MKB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            // Hook that yields this concrete class, so casts to HOSPITAL_STANDART_LINK_MKB on what
            // it returns succeed.
            return new HOSPITAL_STANDART_LINK_MKB(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            // New instance keeps this object's DataName.
            return new HOSPITAL_STANDART_LINK_MKB(this.DataName);
        }
        
        /// <summary>
        /// ID
        /// </summary>
        public PriteTra.Common.Fields.GuidField HospitalStandartLinkMkbID {
            get {
                // Hands out the GuidField itself; the identifier is read and changed through that
                // field object.
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aHospitalStandartLinkMkbID]));
            }
        }
        
        /// <summary>
        /// МКБ
        /// </summary>
        public PriteTra.Common.Fields.StringField Mkb {
            get {
                // Mkb is a plain StringField rather than a reference property, so the value is
                // stored as text on the link itself and no entity object is loaded for it.
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aMkb]));
            }
        }
        
        /// <summary>
        /// Стадия лечения
        /// </summary>
        public HOSPITAL_STANDART HospitalStandart {
            get {
                // Returns the HOSPITAL_STANDART stored in the field, or null when unset; a stored
                // object of any other type makes the cast throw.
                return ((HOSPITAL_STANDART)(this.Fields[pHospitalStandart].Value));
            }
            set {
                // Stores the reference without any check in this class.
                this.Fields[pHospitalStandart].Value = value;
            }
        }
        
        /// <summary>
        /// Get new object instance
        /// </summary>
        /// <param name="isNew">Is object have been created in current application or have been selected in database</param>
        /// <param name="apartment">Apartment for work</param>
        public static HOSPITAL_STANDART_LINK_MKB GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // No apartment means the static BaseObject factory. With an apartment, creation is
            // delegated to it, and the result is cast to this class in either case.
            if ((apartment == null)) {
                return ((HOSPITAL_STANDART_LINK_MKB)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((HOSPITAL_STANDART_LINK_MKB)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Get object instance by it's primary key value
        /// </summary>
        /// <param name="primaryKey">Primary key value</param>
        /// <param name="apartment">Apartment for work</param>
        public static HOSPITAL_STANDART_LINK_MKB GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Primary-key lookup with the same apartment choice; the cast leaves a null result as
            // null.
            if ((apartment == null)) {
                return ((HOSPITAL_STANDART_LINK_MKB)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((HOSPITAL_STANDART_LINK_MKB)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        /// <summary>
        /// ID
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaHospitalStandartLinkMkbID = new PriteTra.Expression.StepString("HospitalStandartLinkMkbID");
        
        /// <summary>
        /// МКБ
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaMkb = new PriteTra.Expression.StepString("Mkb");
        
        /// <summary>
        /// Стадия лечения
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipHospitalStandart = new PriteTra.Expression.StepString("HospitalStandart");
    }
    
    /// <summary>
    /// Связка стандарта лечения с коллекцией стандартов
    /// </summary>
    [System.SerializableAttribute()]
    public class HOSPITAL_STANDART_LINK_STANDART : AKUZDataObject {
        
        /// <summary>
        /// ID
        /// </summary>
        public const string aHospitalStandartLinkStandartID = "HospitalStandartLinkStandartID";
        
        /// <summary>
        /// Начало действия
        /// </summary>
        public const string aStartAfterApplication = "StartAfterApplication";
        
        /// <summary>
        /// Месяц/сутки
        /// </summary>
        public const string chStartPeriodUnit = "StartPeriodUnit";
        
        /// <summary>
        /// Стадия лечения
        /// </summary>
        public const string pHospitalStandart = "HospitalStandart";
        
        /// <summary>
        /// Главный стандарат
        /// </summary>
        public const string pMainHospitalStandart = "MainHospitalStandart";
        
        /// <summary>
        /// Начало действия
        /// </summary>
        public const string acStartPeriod = "cStartPeriod";
        
        /// <summary>
        /// Продолжительность
        /// </summary>
        public const string acHospitalStandartDuration = "cHospitalStandartDuration";
        
        /// <summary>
        /// Description constant equal to the class summary; unused within the class.
        /// </summary>
        public const string ObjectDescription = "Связка стандарта лечения с коллекцией стандартов";
        
        /// <summary>
        /// Имя объекта в приложении
        /// </summary>
        public const string _Entity = "AKUZ.HOSPITAL_STANDART_LINK_STANDART";
        
        /// <summary>
        /// Entity literal identical to _Entity.
        /// </summary>
        public HOSPITAL_STANDART_LINK_STANDART() : 
                base("AKUZ.HOSPITAL_STANDART_LINK_STANDART") {
        }
        
        protected HOSPITAL_STANDART_LINK_STANDART(string DataName) : 
                base(DataName) {
        }
        
        protected HOSPITAL_STANDART_LINK_STANDART(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Serialization constructor; all field state is restored by the base.
        /// </summary>
        protected HOSPITAL_STANDART_LINK_STANDART(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            // Override returning this concrete class.
            return new HOSPITAL_STANDART_LINK_STANDART(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            // Clone-style hook keeping the current DataName.
            return new HOSPITAL_STANDART_LINK_STANDART(this.DataName);
        }
        
        /// <summary>
        /// ID
        /// </summary>
        public PriteTra.Common.Fields.GuidField HospitalStandartLinkStandartID {
            get {
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aHospitalStandartLinkStandartID]));
            }
        }
        
        /// <summary>
        /// Начало действия
        /// </summary>
        public PriteTra.Common.Fields.IntField StartAfterApplication {
            get {
                // Integer part of the start period; CalculateAttribute combines it with
                // StartPeriodUnit to build the cStartPeriod text.
                return ((PriteTra.Common.Fields.IntField)(this.Fields[aStartAfterApplication]));
            }
        }
        
        /// <summary>
        /// Месяц/сутки
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField StartPeriodUnit {
            get {
                // Choice whose stored codes are listed in the nested _StartPeriodUnit class; its
                // formatted text supplies the second half of cStartPeriod.
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chStartPeriodUnit]));
            }
        }
        
        /// <summary>
        /// Стадия лечения
        /// </summary>
        public HOSPITAL_STANDART HospitalStandart {
            get {
                // The standard whose StandartLinkRoutes are scanned to compute
                // cHospitalStandartDuration; when it is null, that duration stays at 1.
                return ((HOSPITAL_STANDART)(this.Fields[pHospitalStandart].Value));
            }
            set {
                this.Fields[pHospitalStandart].Value = value;
            }
        }
        
        /// <summary>
        /// Главный стандарат
        /// </summary>
        public HOSPITAL_STANDART MainHospitalStandart {
            get {
                // A second HOSPITAL_STANDART reference kept in its own field; CalculateAttribute
                // never reads it, so it does not affect either computed value.
                return ((HOSPITAL_STANDART)(this.Fields[pMainHospitalStandart].Value));
            }
            set {
                this.Fields[pMainHospitalStandart].Value = value;
            }
        }
        
        /// <summary>
        /// Get new object instance
        /// </summary>
        /// <param name="isNew">Is object have been created in current application or have been selected in database</param>
        /// <param name="apartment">Apartment for work</param>
        public static HOSPITAL_STANDART_LINK_STANDART GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Same factory split as in the other classes; GetInstance() with no arguments resolves
            // here with isNew true.
            if ((apartment == null)) {
                return ((HOSPITAL_STANDART_LINK_STANDART)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((HOSPITAL_STANDART_LINK_STANDART)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Get object instance by it's primary key value
        /// </summary>
        /// <param name="primaryKey">Primary key value</param>
        /// <param name="apartment">Apartment for work</param>
        public static HOSPITAL_STANDART_LINK_STANDART GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Key lookup, either global or through the given apartment.
            if ((apartment == null)) {
                return ((HOSPITAL_STANDART_LINK_STANDART)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((HOSPITAL_STANDART_LINK_STANDART)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        /// <summary>
        /// Computes the two calculated attributes declared above and hands every other name to the
        /// base. Each handled branch returns early, so the base is never consulted for cStartPeriod
        /// or cHospitalStandartDuration.
        /// </summary>
        protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step) {
            // The name comes from the field's description. The == comparisons below are ordinal
            // and case-sensitive, so the constants must match that name exactly.
            string propertyName = of.Description.Name;
            if ((propertyName == acStartPeriod)) {
                // Clearing the value first means the early return below leaves an empty string
                // rather than any earlier content.
                of.Value = string.Empty;
                // If either part is missing, the result is the empty string. For example,
                // StartAfterApplication 3 with no unit chosen gives "".
                if ((this.StartAfterApplication.IsNull || this.StartPeriodUnit.IsNull)) {
                    return;
                }
                // The number in its default ToString form, a space, then the unit's ToString(null,
                // null) text. For example, 3 with a chosen unit yields "3 " followed by that
                // unit's text.
                of.Value = ((this.StartAfterApplication.Value.ToString() + " ") 
                            + this.StartPeriodUnit.ToString(null, null));
                return;
            }
            else {
                // Duration is the largest DayAfterDiagnosisIdentification among the standard's
                // routes, but never less than 1.
                if ((propertyName == acHospitalStandartDuration)) {
                    // Starting at 1 sets the floor. No standard, an empty route list, or routes
                    // whose days are all 1 or less all give 1.
                    int maxAfterDiagnosisIdentification = 1;
                    // Without braces, this if guards only the foreach. The assignment after the
                    // loop still runs when HospitalStandart is null, storing 1.
                    if ((this.HospitalStandart != null))
                    foreach (STANDART_LINK_ROUTE routeLink in this.HospitalStandart.StandartLinkRoutes) {
                        // Keeps a running maximum and replaces it only on a strictly larger value.
                        // Routes with days 0, 5 and 3 move it 1 → 1 → 5 → 5, giving 5.
                        maxAfterDiagnosisIdentification = ((maxAfterDiagnosisIdentification < routeLink.DayAfterDiagnosisIdentification.Value) 
                                    ? routeLink.DayAfterDiagnosisIdentification.Value
                                    : maxAfterDiagnosisIdentification);
                    }
                    // Stores an int, whereas the cStartPeriod branch stores a string, so the two
                    // calculated fields carry different value types.
                    of.Value = maxAfterDiagnosisIdentification;
                    return;
                }
            }
            // Any name other than the two handled above, including all stored attributes, is
            // calculated by the base implementation.
            base.CalculateAttribute(of, step);
        }
        
        /// <summary>
        /// ID
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaHospitalStandartLinkStandartID = new PriteTra.Expression.StepString("HospitalStandartLinkStandartID");
        
        /// <summary>
        /// Начало действия
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaStartAfterApplication = new PriteTra.Expression.StepString("StartAfterApplication");
        
        /// <summary>
        /// Месяц/сутки
        /// </summary>
        public static readonly PriteTra.Expression.StepString sichStartPeriodUnit = new PriteTra.Expression.StepString("StartPeriodUnit");
        
        /// <summary>
        /// Стадия лечения
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipHospitalStandart = new PriteTra.Expression.StepString("HospitalStandart");
        
        /// <summary>
        /// Главный стандарат
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipMainHospitalStandart = new PriteTra.Expression.StepString("MainHospitalStandart");
        
        /// <summary>
        /// Начало действия
        /// </summary>
        public static readonly PriteTra.Expression.StepString siacStartPeriod = new PriteTra.Expression.StepString("cStartPeriod");
        
        /// <summary>
        /// Продолжительность
        /// </summary>
        public static readonly PriteTra.Expression.StepString siacHospitalStandartDuration = new PriteTra.Expression.StepString("cHospitalStandartDuration");
        
        /// <summary>
        /// Integer codes stored in the StartPeriodUnit choice field: 0 marks days and 1 marks
        /// months, per their summaries.
        /// </summary>
        public static class _StartPeriodUnit {
            /// <summary>
            /// Сутки
            /// </summary>
            public const int _0 = 0;
            
            /// <summary>
            /// Месяц
            /// </summary>
            public const int _1 = 1;
        }
    }
    
    /// <summary>
    /// Связка элемента шаблона с назначением
    /// </summary>
    [System.SerializableAttribute()]
    public class HOSPITAL_STANDART_ROUTE_LINK : AKUZDataObject {
        
        /// <summary>
        /// ID
        /// </summary>
        public const string aHospitalStandartRouteLinkID = "HospitalStandartRouteLinkID";
        
        /// <summary>
        /// Карта амбулатоного пациента
        /// </summary>
        public const string pAmbulanceCardRecord = "AmbulanceCardRecord";
        
        /// <summary>
        /// История применения
        /// </summary>
        public const string pHospitalStandartApplicationHistory = "HospitalStandartApplicationHistory";
        
        /// <summary>
        /// Файл маршрута посещения стандарта
        /// </summary>
        public const string pStandartLinkRoute = "StandartLinkRoute";
        
        /// <summary>
        /// Режим
        /// </summary>
        public const string pPatientRegimen = "PatientRegimen";
        
        /// <summary>
        /// Причина выбывания
        /// </summary>
        public const string lHospitalStandartCancel = "HospitalStandartCancel";
        
        /// <summary>
        /// Description constant equal to the class summary; not read inside the class.
        /// </summary>
        public const string ObjectDescription = "Связка элемента шаблона с назначением";
        
        /// <summary>
        /// Имя объекта в приложении
        /// </summary>
        public const string _Entity = "AKUZ.HOSPITAL_STANDART_ROUTE_LINK";
        
        /// <summary>
        /// Entity literal matches _Entity.
        /// </summary>
        public HOSPITAL_STANDART_ROUTE_LINK() : 
                base("AKUZ.HOSPITAL_STANDART_ROUTE_LINK") {
        }
        
        protected HOSPITAL_STANDART_ROUTE_LINK(string DataName) : 
                base(DataName) {
        }
        
        protected HOSPITAL_STANDART_ROUTE_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Serialization constructor; the base restores all field state.
        /// </summary>
        protected HOSPITAL_STANDART_ROUTE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            // Hook returning HOSPITAL_STANDART_ROUTE_LINK, so casts to this class succeed.
            return new HOSPITAL_STANDART_ROUTE_LINK(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            // Keeps the current DataName for the new instance.
            return new HOSPITAL_STANDART_ROUTE_LINK(this.DataName);
        }
        
        /// <summary>
        /// ID
        /// </summary>
        public PriteTra.Common.Fields.GuidField HospitalStandartRouteLinkID {
            get {
                // Returns the identifier field object, not a raw Guid value.
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aHospitalStandartRouteLinkID]));
            }
        }
        
        /// <summary>
        /// Карта амбулатоного пациента
        /// </summary>
        public AMBULANCE_CARD_RECORD AmbulanceCardRecord {
            get {
                // Reads the card reference by casting the field's Value; gives null when unset.
                return ((AMBULANCE_CARD_RECORD)(this.Fields[pAmbulanceCardRecord].Value));
            }
            set {
                this.Fields[pAmbulanceCardRecord].Value = value;
            }
        }
        
        /// <summary>
        /// История применения
        /// </summary>
        public HOSPITAL_STANDART_APPLICATION_HISTORY HospitalStandartApplicationHistory {
            get {
                // Application-history reference, read with the same cast pattern; a mismatched
                // stored type throws InvalidCastException.
                return ((HOSPITAL_STANDART_APPLICATION_HISTORY)(this.Fields[pHospitalStandartApplicationHistory].Value));
            }
            set {
                this.Fields[pHospitalStandartApplicationHistory].Value = value;
            }
        }
        
        /// <summary>
        /// Файл маршрута посещения стандарта
        /// </summary>
        public STANDART_LINK_ROUTE StandartLinkRoute {
            get {
                // Route reference linking this record to a STANDART_LINK_ROUTE; the route objects
                // of that type are what HOSPITAL_STANDART_LINK_STANDART scans for durations.
                return ((STANDART_LINK_ROUTE)(this.Fields[pStandartLinkRoute].Value));
            }
            set {
                this.Fields[pStandartLinkRoute].Value = value;
            }
        }
        
        /// <summary>
        /// Режим
        /// </summary>
        public PATIENT_REGIMEN PatientRegimen {
            get {
                // Regimen reference, read through a cast of the field's Value.
                return ((PATIENT_REGIMEN)(this.Fields[pPatientRegimen].Value));
            }
            set {
                this.Fields[pPatientRegimen].Value = value;
            }
        }
        
        /// <summary>
        /// Причина выбывания
        /// </summary>
        public HOSPITAL_STANDART_CANCEL HospitalStandartCancel {
            get {
                // Cancellation-reason reference, read and written exactly like the other
                // references, through the field's Value with a cast.
                return ((HOSPITAL_STANDART_CANCEL)(this.Fields[lHospitalStandartCancel].Value));
            }
            set {
                // Assigning null is not blocked here; what an empty reason means is left to the
                // field and its callers.
                this.Fields[lHospitalStandartCancel].Value = value;
            }
        }
        
        /// <summary>
        /// Get new object instance
        /// </summary>
        /// <param name="isNew">Is object have been created in current application or have been selected in database</param>
        /// <param name="apartment">Apartment for work</param>
        public static HOSPITAL_STANDART_ROUTE_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Creation factory, either global or through the apartment; a bool argument always
            // selects this overload.
            if ((apartment == null)) {
                return ((HOSPITAL_STANDART_ROUTE_LINK)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((HOSPITAL_STANDART_ROUTE_LINK)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Get object instance by it's primary key value
        /// </summary>
        /// <param name="primaryKey">Primary key value</param>
        /// <param name="apartment">Apartment for work</param>
        public static HOSPITAL_STANDART_ROUTE_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Key-based lookup with the same apartment choice and the same cast.
            if ((apartment == null)) {
                return ((HOSPITAL_STANDART_ROUTE_LINK)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((HOSPITAL_STANDART_ROUTE_LINK)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        /// <summary>
        /// ID
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaHospitalStandartRouteLinkID = new PriteTra.Expression.StepString("HospitalStandartRouteLinkID");
        
        /// <summary>
        /// Карта амбулатоного пациента
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipAmbulanceCardRecord = new PriteTra.Expression.StepString("AmbulanceCardRecord");
        
        /// <summary>
        /// История применения
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipHospitalStandartApplicationHistory = new PriteTra.Expression.StepString("HospitalStandartApplicationHistory");
        
        /// <summary>
        /// Файл маршрута посещения стандарта
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipStandartLinkRoute = new PriteTra.Expression.StepString("StandartLinkRoute");
        
        /// <summary>
        /// Режим
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipPatientRegimen = new PriteTra.Expression.StepString("PatientRegimen");
        
        /// <summary>
        /// Причина выбывания
        /// </summary>
        public static readonly PriteTra.Expression.StepString silHospitalStandartCancel = new PriteTra.Expression.StepString("HospitalStandartCancel");
    }
    
    /// <summary>
    /// Стадия для шаблона
    /// </summary>
    [System.SerializableAttribute()]
    public class HOSPITAL_STANDART_STADIA : AKUZDataObject {
        
        /// <summary>
        /// ID
        /// </summary>
        public const string aHospitalStandartStadiaID = "HospitalStandartStadiaID";
        
        /// <summary>
        /// Наименование
        /// </summary>
        public const string aName = "Name";
        
        /// <summary>
        /// Description constant equal to the summary; unused in the class.
        /// </summary>
        public const string ObjectDescription = "Стадия для шаблона";
        
        /// <summary>
        /// Имя объекта в приложении
        /// </summary>
        public const string _Entity = "AKUZ.HOSPITAL_STANDART_STADIA";
        
        /// <summary>
        /// Entity literal kept equal to _Entity.
        /// </summary>
        public HOSPITAL_STANDART_STADIA() : 
                base("AKUZ.HOSPITAL_STANDART_STADIA") {
        }
        
        protected HOSPITAL_STANDART_STADIA(string DataName) : 
                base(DataName) {
        }
        
        protected HOSPITAL_STANDART_STADIA(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Serialization constructor; the base restores the state.
        /// </summary>
        protected HOSPITAL_STANDART_STADIA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            // Hook yielding this concrete class.
            return new HOSPITAL_STANDART_STADIA(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            // New instance under this object's DataName.
            return new HOSPITAL_STANDART_STADIA(this.DataName);
        }
        
        /// <summary>
        /// ID
        /// </summary>
        public PriteTra.Common.Fields.GuidField HospitalStandartStadiaID {
            get {
                // Identifier field object; there is no setter, so the value changes only through
                // the field.
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aHospitalStandartStadiaID]));
            }
        }
        
        /// <summary>
        /// Наименование
        /// </summary>
        public PriteTra.Common.Fields.StringField Name {
            get {
                // Name is a StringField, read and written through the returned field's Value.
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aName]));
            }
        }
        
        /// <summary>
        /// Get new object instance
        /// </summary>
        /// <param name="isNew">Is object have been created in current application or have been selected in database</param>
        /// <param name="apartment">Apartment for work</param>
        public static HOSPITAL_STANDART_STADIA GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Factory choosing between the static BaseObject path and the apartment.
            if ((apartment == null)) {
                return ((HOSPITAL_STANDART_STADIA)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((HOSPITAL_STANDART_STADIA)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Get object instance by it's primary key value
        /// </summary>
        /// <param name="primaryKey">Primary key value</param>
        /// <param name="apartment">Apartment for work</param>
        public static HOSPITAL_STANDART_STADIA GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Lookup by primary key; a null result stays null through the cast.
            if ((apartment == null)) {
                return ((HOSPITAL_STANDART_STADIA)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((HOSPITAL_STANDART_STADIA)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        /// <summary>
        /// ID
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaHospitalStandartStadiaID = new PriteTra.Expression.StepString("HospitalStandartStadiaID");
        
        /// <summary>
        /// Наименование
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
    }
    
    /// <summary>
    /// Связка с индикаторами оценки риска
    /// </summary>
    [System.SerializableAttribute()]
    public class MEDICAL_SERVICE_LINK_INDICATOR : AKUZDataObject {
        
        /// <summary>
        /// ID
        /// </summary>
        public const string aMedicalServiceLinkIndicatorID = "MedicalServiceLinkIndicatorID";
        
        /// <summary>
        /// Весовой коэфициент
        /// </summary>
        public const string aIndicatorWeigth = "IndicatorWeigth";
        
        /// <summary>
        /// Показатель исследования
        /// </summary>
        public const string pResearchIndicator = "ResearchIndicator";
        
        /// <summary>
        /// Услуга
        /// </summary>
        public const string pMedicalService = "MedicalService";
        
        /// <summary>
        /// Description constant equal to the summary; not read here.
        /// </summary>
        public const string ObjectDescription = "Связка с индикаторами оценки риска";
        
        /// <summary>
        /// Имя объекта в приложении
        /// </summary>
        public const string _Entity = "AKUZ.MEDICAL_SERVICE_LINK_INDICATOR";
        
        /// <summary>
        /// Entity literal identical to _Entity.
        /// </summary>
        public MEDICAL_SERVICE_LINK_INDICATOR() : 
                base("AKUZ.MEDICAL_SERVICE_LINK_INDICATOR") {
        }
        
        protected MEDICAL_SERVICE_LINK_INDICATOR(string DataName) : 
                base(DataName) {
        }
        
        protected MEDICAL_SERVICE_LINK_INDICATOR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Serialization constructor that only forwards to the base.
        /// </summary>
        protected MEDICAL_SERVICE_LINK_INDICATOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            // Hook producing MEDICAL_SERVICE_LINK_INDICATOR instances.
            return new MEDICAL_SERVICE_LINK_INDICATOR(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            // Copy hook that keeps the DataName.
            return new MEDICAL_SERVICE_LINK_INDICATOR(this.DataName);
        }
        
        /// <summary>
        /// ID
        /// </summary>
        public PriteTra.Common.Fields.GuidField MedicalServiceLinkIndicatorID {
            get {
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aMedicalServiceLinkIndicatorID]));
            }
        }
        
        /// <summary>
        /// Весовой коэфициент
        /// </summary>
        public PriteTra.Common.Fields.IntField IndicatorWeigth {
            get {
                // The weight is an IntField, so it holds whole numbers only; a fractional
                // coefficient cannot be stored in this field.
                return ((PriteTra.Common.Fields.IntField)(this.Fields[aIndicatorWeigth]));
            }
        }
        
        /// <summary>
        /// Показатель исследования
        /// </summary>
        public RESEARCH_INDICATOR ResearchIndicator {
            get {
                // Indicator reference, read by casting the field's Value, or null when unset.
                return ((RESEARCH_INDICATOR)(this.Fields[pResearchIndicator].Value));
            }
            set {
                this.Fields[pResearchIndicator].Value = value;
            }
        }
        
        /// <summary>
        /// Услуга
        /// </summary>
        public MEDICAL_SERVICE MedicalService {
            get {
                // Service reference, read with the same cast pattern.
                return ((MEDICAL_SERVICE)(this.Fields[pMedicalService].Value));
            }
            set {
                this.Fields[pMedicalService].Value = value;
            }
        }
        
        /// <summary>
        /// Get new object instance
        /// </summary>
        /// <param name="isNew">Is object have been created in current application or have been selected in database</param>
        /// <param name="apartment">Apartment for work</param>
        public static MEDICAL_SERVICE_LINK_INDICATOR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Creation factory, global or through the apartment.
            if ((apartment == null)) {
                return ((MEDICAL_SERVICE_LINK_INDICATOR)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((MEDICAL_SERVICE_LINK_INDICATOR)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Get object instance by it's primary key value
        /// </summary>
        /// <param name="primaryKey">Primary key value</param>
        /// <param name="apartment">Apartment for work</param>
        public static MEDICAL_SERVICE_LINK_INDICATOR GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Key lookup, global or through the apartment.
            if ((apartment == null)) {
                return ((MEDICAL_SERVICE_LINK_INDICATOR)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((MEDICAL_SERVICE_LINK_INDICATOR)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        /// <summary>
        /// ID
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaMedicalServiceLinkIndicatorID = new PriteTra.Expression.StepString("MedicalServiceLinkIndicatorID");
        
        /// <summary>
        /// Весовой коэфициент
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaIndicatorWeigth = new PriteTra.Expression.StepString("IndicatorWeigth");
        
        /// <summary>
        /// Показатель исследования
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipResearchIndicator = new PriteTra.Expression.StepString("ResearchIndicator");
        
        /// <summary>
        /// Услуга
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipMedicalService = new PriteTra.Expression.StepString("MedicalService");
    }
    
    /// <summary>
    /// План анестезиологического пособия
    /// </summary>
    [System.SerializableAttribute()]
    public class OPERATION_ANAESTHESIA_PLAN : PRESCRIPTION_RECORD {
        
        /// <summary>
        /// Полный полных лет
        /// </summary>
        public const string aCalcAgeYear = "CalcAgeYear";
        
        /// <summary>
        /// Месяцев
        /// </summary>
        public const string aCalcAgeMonth = "CalcAgeMonth";
        
        /// <summary>
        /// Потенциальный здоровый вес
        /// </summary>
        public const string aEstwt = "Estwt";
        
        /// <summary>
        /// Дней
        /// </summary>
        public const string aCalcAgeDay = "CalcAgeDay";
        
        /// <summary>
        /// Вес
        /// </summary>
        public const string aWeight = "Weight";
        
        /// <summary>
        /// Рост
        /// </summary>
        public const string aHeight = "Height";
        
        /// <summary>
        /// ИМТ
        /// </summary>
        public const string aIMT = "IMT";
        
        /// <summary>
        /// Время постановки
        /// </summary>
        public const string aPostingTime = "PostingTime";
        
        /// <summary>
        /// Операция
        /// </summary>
        public const string pRouteToOperation = "RouteToOperation";
        
        /// <summary>
        /// Рабочий процесс
        /// </summary>
        public const string pOperationProtocolStage = "OperationProtocolStage";
        
        /// <summary>
        /// Name of the child collection. AnaesthesiaPlanComponents and sicAnaesthesiaPlanComponents
        /// both use this same string.
        /// </summary>
        public const string cAnaesthesiaPlanComponents = "AnaesthesiaPlanComponents";
        
        /// <summary>
        /// Description constant equal to the summary; unused inside the class.
        /// </summary>
        public const string ObjectDescription = "План анестезиологического пособия";
        
        /// <summary>
        /// Имя объекта в приложении
        /// </summary>
        public const string _Entity = "AKUZ.OPERATION_ANAESTHESIA_PLAN";
        
        /// <summary>
        /// This class derives from PRESCRIPTION_RECORD rather than AKUZDataObject, so every
        /// constructor here passes through that class and inherits its fields, including RouteDate.
        /// </summary>
        public OPERATION_ANAESTHESIA_PLAN() : 
                base("AKUZ.OPERATION_ANAESTHESIA_PLAN") {
        }
        
        protected OPERATION_ANAESTHESIA_PLAN(string DataName) : 
                base(DataName) {
        }
        
        protected OPERATION_ANAESTHESIA_PLAN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Serialization constructor; inherited and local field state are both restored by the base
        /// chain.
        /// </summary>
        protected OPERATION_ANAESTHESIA_PLAN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            // Hook returning OPERATION_ANAESTHESIA_PLAN, so casts to this class succeed.
            return new OPERATION_ANAESTHESIA_PLAN(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            // Keeps the current DataName for the new instance.
            return new OPERATION_ANAESTHESIA_PLAN(this.DataName);
        }
        
        /// <summary>
        /// Полный полных лет
        /// </summary>
        public PriteTra.Common.Fields.IntField CalcAgeYear {
            get {
                // Plain IntField. Nothing in this class computes it, since there is no
                // CalculateAttribute override here, so it holds whatever is assigned or loaded.
                return ((PriteTra.Common.Fields.IntField)(this.Fields[aCalcAgeYear]));
            }
        }
        
        /// <summary>
        /// Месяцев
        /// </summary>
        public PriteTra.Common.Fields.IntField CalcAgeMonth {
            get {
                // Month part of the age, another independent IntField alongside CalcAgeYear and
                // CalcAgeDay.
                return ((PriteTra.Common.Fields.IntField)(this.Fields[aCalcAgeMonth]));
            }
        }
        
        /// <summary>
        /// Потенциальный здоровый вес
        /// </summary>
        public PriteTra.Common.Fields.DecimalField Estwt {
            get {
                // Stored as a DecimalField and not derived in this class from Weight, Height or
                // age.
                return ((PriteTra.Common.Fields.DecimalField)(this.Fields[aEstwt]));
            }
        }
        
        /// <summary>
        /// Дней
        /// </summary>
        public PriteTra.Common.Fields.IntField CalcAgeDay {
            get {
                // Day part of the age, an independent IntField.
                return ((PriteTra.Common.Fields.IntField)(this.Fields[aCalcAgeDay]));
            }
        }
        
        /// <summary>
        /// Вес
        /// </summary>
        public PriteTra.Common.Fields.DecimalField Weight {
            get {
                // Weight, Height and IMT are three separate DecimalFields. This class does not
                // derive IMT from the other two, so each must be set on its own.
                return ((PriteTra.Common.Fields.DecimalField)(this.Fields[aWeight]));
            }
        }
        
        /// <summary>
        /// Рост
        /// </summary>
        public PriteTra.Common.Fields.DecimalField Height {
            get {
                // Height as a DecimalField, read through the returned field object.
                return ((PriteTra.Common.Fields.DecimalField)(this.Fields[aHeight]));
            }
        }
        
        /// <summary>
        /// ИМТ
        /// </summary>
        public PriteTra.Common.Fields.DecimalField IMT {
            get {
                // Stored value only; no formula in this class keeps it in step with Weight and
                // Height.
                return ((PriteTra.Common.Fields.DecimalField)(this.Fields[aIMT]));
            }
        }
        
        /// <summary>
        /// Время постановки
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField PostingTime {
            get {
                // PostingTime is its own DateTimeField, separate from the inherited RouteDate that
                // Initialize fills in.
                return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aPostingTime]));
            }
        }
        
        /// <summary>
        /// Операция
        /// </summary>
        public ROUTE_TO_OPERATION RouteToOperation {
            get {
                // Operation reference, read by casting the field's Value; null when unset.
                return ((ROUTE_TO_OPERATION)(this.Fields[pRouteToOperation].Value));
            }
            set {
                this.Fields[pRouteToOperation].Value = value;
            }
        }
        
        /// <summary>
        /// Рабочий процесс
        /// </summary>
        public OPERATION_PROTOCOL_STAGE OperationProtocolStage {
            get {
                // Stage reference, read with the same cast pattern; a mismatched stored type
                // throws InvalidCastException.
                return ((OPERATION_PROTOCOL_STAGE)(this.Fields[pOperationProtocolStage].Value));
            }
            set {
                this.Fields[pOperationProtocolStage].Value = value;
            }
        }
        
        public PriteTra.Common.Collections.ChildList AnaesthesiaPlanComponents {
            get {
                // Here the Fields entry is itself the collection, so it is cast directly instead
                // of reading a Value. The cast throws if the entry under this name is not a
                // ChildList.
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cAnaesthesiaPlanComponents]));
            }
        }
        
        /// <summary>
        /// Get new object instance
        /// </summary>
        /// <param name="isNew">Is object have been created in current application or have been selected in database</param>
        /// <param name="apartment">Apartment for work</param>
        public static OPERATION_ANAESTHESIA_PLAN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Creation factory; GetInstance() with no arguments resolves here with isNew true.
            if ((apartment == null)) {
                return ((OPERATION_ANAESTHESIA_PLAN)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((OPERATION_ANAESTHESIA_PLAN)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Get object instance by it's primary key value
        /// </summary>
        /// <param name="primaryKey">Primary key value</param>
        /// <param name="apartment">Apartment for work</param>
        public static OPERATION_ANAESTHESIA_PLAN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Key lookup, global or through the apartment.
            if ((apartment == null)) {
                return ((OPERATION_ANAESTHESIA_PLAN)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((OPERATION_ANAESTHESIA_PLAN)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        /// <summary>
        /// Runs the inherited initialization, then stamps the inherited RouteDate field.
        /// </summary>
        protected override void Initialize() {
            // Base initialization runs first, so the RouteDate assignment below replaces anything
            // the base put into that field.
            base.Initialize();
            // The time comes from LocalConfiguration.GetDateTime, not DateTime.Now, so every new
            // plan is dated by that shared configuration source.
            this.RouteDate.Value = LocalConfiguration.GetDateTime();
        }
        
        /// <summary>
        /// Полный полных лет
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCalcAgeYear = new PriteTra.Expression.StepString("CalcAgeYear");
        
        /// <summary>
        /// Месяцев
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCalcAgeMonth = new PriteTra.Expression.StepString("CalcAgeMonth");
        
        /// <summary>
        /// Потенциальный здоровый вес
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaEstwt = new PriteTra.Expression.StepString("Estwt");
        
        /// <summary>
        /// Дней
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCalcAgeDay = new PriteTra.Expression.StepString("CalcAgeDay");
        
        /// <summary>
        /// Вес
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaWeight = new PriteTra.Expression.StepString("Weight");
        
        /// <summary>
        /// Рост
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaHeight = new PriteTra.Expression.StepString("Height");
        
        /// <summary>
        /// ИМТ
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaIMT = new PriteTra.Expression.StepString("IMT");
        
        /// <summary>
        /// Время постановки
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPostingTime = new PriteTra.Expression.StepString("PostingTime");
        
        /// <summary>
        /// Операция
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipRouteToOperation = new PriteTra.Expression.StepString("RouteToOperation");
        
        /// <summary>
        /// Рабочий процесс
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipOperationProtocolStage = new PriteTra.Expression.StepString("OperationProtocolStage");
        
        /// <summary>
        /// Expression name for the child collection, holding the same string as
        /// cAnaesthesiaPlanComponents.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicAnaesthesiaPlanComponents = new PriteTra.Expression.StepString("AnaesthesiaPlanComponents");
    }
}
