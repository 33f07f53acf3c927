namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.Description;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Data.SqlTypes;
    
    
    /// <summary>
    /// Discharge summary from an inpatient stay. Validation requires three sections: case details,
    /// state on admission and state on discharge. It also requires payment source and documented
    /// event details on the title page. The other eleven sections and the diagnosis list are
    /// optional.
    /// </summary>
    [Serializable()]
    public class CDA_HOSPITAL_EPICRIS : CDA_DOCUMENT {
        
        /// <summary>
        /// Имя: &lt;CdaHospitalEpicrisID&gt;
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaHospitalEpicrisID = new StepString("CdaHospitalEpicrisID");
        
        /// <summary>
        /// Each const and StepString pair must hold the same name. The getters look fields up by
        /// the const string, and validation uses the StepString.
        /// </summary>
        public const string aCdaHospitalEpicrisID = "CdaHospitalEpicrisID";
        
        /// <summary>
        /// Имя свойства: "Случай скорой медицинской помощи"
        /// Тип: "Ссылка"
        /// </summary>
        public static readonly StepString sipEmergencyEvent = new StepString("EmergencyEvent");
        
        public const string pEmergencyEvent = "EmergencyEvent";
        
        /// <summary>
        /// Имя свойства: "Случай оказания амбулаторно-поликлинической помощи"
        /// Тип: "Ссылка"
        /// </summary>
        public static readonly StepString sipEhrRusNfmgdj6v36 = new StepString("EhrRusNfmgdj6v36");
        
        public const string pEhrRusNfmgdj6v36 = "EhrRusNfmgdj6v36";
        
        /// <summary>
        /// Имя свойства: "Титульный лист документа"
        /// Тип: "Ссылка"
        /// </summary>
        public static readonly StepString sipCardNote = new StepString("CardNote");
        
        public const string pCardNote = "CardNote";
        
        /// <summary>
        /// Имя свойства: "Секция СВЕДЕНИЯ О СЛУЧАЕ ОКАЗАНИЯ МЕДИЦИНСКОЙ ПОМОЩИ"
        /// </summary>
        public static readonly StepString silCdaSectionHosp = new StepString("CdaSectionHosp");
        
        public const string lCdaSectionHosp = "CdaSectionHosp";
        
        /// <summary>
        /// Имя свойства: "Секция СОЦИАЛЬНО-БЫТОВОЙ, ЭПИДЕМИОЛОГИЧЕСКИЙ И СВЯЗАННЫЙ С РИСКАМИ ДЛЯ ЗДОРОВЬЯ АНАМНЕЗ."
        /// </summary>
        public static readonly StepString silCdaSectionSocanam = new StepString("CdaSectionSocanam");
        
        public const string lCdaSectionSocanam = "CdaSectionSocanam";
        
        /// <summary>
        /// Имя свойства: "Секция СОСТОЯНИЕ ПРИ ПОСТУПЛЕНИИ."
        /// </summary>
        public static readonly StepString silCdaSectionStateadm = new StepString("CdaSectionStateadm");
        
        public const string lCdaSectionStateadm = "CdaSectionStateadm";
        
        /// <summary>
        /// Имя свойства: "Секция СОСТОЯНИЕ ПРИ ВЫПИСКЕ."
        /// </summary>
        public static readonly StepString silCdaSectionStateadmStatedis = new StepString("CdaSectionStateadmStatedis");
        
        public const string lCdaSectionStateadmStatedis = "CdaSectionStateadmStatedis";
        
        /// <summary>
        /// Имя свойства: "Секция ВСЯ ИНФОРМАЦИЯ О ЛЕЧЕНИИ В СТАЦИОНАРЕ."
        /// </summary>
        public static readonly StepString silCdaSectionAll = new StepString("CdaSectionAll");
        
        public const string lCdaSectionAll = "CdaSectionAll";
        
        /// <summary>
        /// Имя свойства: "Секция ВИТАЛЬНЫЕ ПАРАМЕТРЫ."
        /// </summary>
        public static readonly StepString silCdaSectionVitalparam = new StepString("CdaSectionVitalparam");
        
        public const string lCdaSectionVitalparam = "CdaSectionVitalparam";
        
        /// <summary>
        /// Имя свойства: "Секция ПРОЦЕДУРЫ В СТАЦИОНАРЕ."
        /// </summary>
        public static readonly StepString silCdaSectionProcHospEpicris = new StepString("CdaSectionProcHospEpicris");
        
        public const string lCdaSectionProcHospEpicris = "CdaSectionProcHospEpicris";
        
        /// <summary>
        /// Имя свойства: "Секция ИММУНОПРОФИЛАКТИКА В СТАЦИОНАРЕ."
        /// </summary>
        public static readonly StepString silCdaSectionImm = new StepString("CdaSectionImm");
        
        public const string lCdaSectionImm = "CdaSectionImm";
        
        /// <summary>
        /// Имя свойства: "Секция ПРОЧИЕ МЕРОПРИЯТИЯ В СТАЦИОНАРЕ."
        /// </summary>
        public static readonly StepString silCdaSectionSum = new StepString("CdaSectionSum");
        
        public const string lCdaSectionSum = "CdaSectionSum";
        
        /// <summary>
        /// Имя свойства: "Секция ОПЕРАЦИИ НА ЭТАПЕ ОКАЗАНИЯ СТАЦИОНАРНОЙ МЕДИЦИНСКОЙ ПОМОЩИ."
        /// </summary>
        public static readonly StepString silCdaSectionOperation = new StepString("CdaSectionOperation");
        
        public const string lCdaSectionOperation = "CdaSectionOperation";
        
        /// <summary>
        /// Имя свойства: "Секция ВЫПОЛНЕННЫЕ МЕДИЦИНСКИЕ ПРОЦЕДУРЫ НА ЭТАПЕ ОКАЗАНИЯ СТАЦИОНАРНОЙ МЕДИЦИНСКОЙ ПОМОЩИ."
        /// </summary>
        public static readonly StepString silCdaSectionProcedure = new StepString("CdaSectionProcedure");
        
        public const string lCdaSectionProcedure = "CdaSectionProcedure";
        
        /// <summary>
        /// Имя свойства: "Секция РЕЖИМ ДВИГАТЕЛЬНОЙ АКТИВНОСТИ ПАЦИЕНТА В СТАЦИОНАРЕ"
        /// </summary>
        public static readonly StepString silCdaSectionRegime = new StepString("CdaSectionRegime");
        
        public const string lCdaSectionRegime = "CdaSectionRegime";
        
        /// <summary>
        /// Имя свойства: "Секция ПРИВЕДИТЕ ПРИМЕРЫ ВЫПОЛНЕННЫХ УСЛУГ В СТАЦИОНАРЕ"
        /// </summary>
        public static readonly StepString silCdaSectionServices = new StepString("CdaSectionServices");
        
        public const string lCdaSectionServices = "CdaSectionServices";
        
        /// <summary>
        /// Имя свойства: "Секция Индексы дистресса"
        /// </summary>
        public static readonly StepString silCdaOnkoSectionScores = new StepString("CdaOnkoSectionScores");
        
        public const string lCdaOnkoSectionScores = "CdaOnkoSectionScores";
        
        /// <summary>
        /// Имя свойства: "CdaDiagnosiss"
        /// </summary>
        public static readonly StepString sicCdaDiagnosiss = new StepString("CdaDiagnosiss");
        
        public const string cCdaDiagnosiss = "CdaDiagnosiss";
        
        public const string ObjectDescription = "Выписка из случая стационарного лечения в формате CDA";
        
        /// <summary>
        /// Both GetInstance overloads use this entity name to obtain objects of this type.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_HOSPITAL_EPICRIS";
        
        /// <summary>
        /// The name passed to the base must stay equal to _Entity.
        /// </summary>
        public CDA_HOSPITAL_EPICRIS() : 
                base("AKUZ.CDA_HOSPITAL_EPICRIS") {
        }
        
        protected CDA_HOSPITAL_EPICRIS(string DataName) : 
                base(DataName) {
        }
        
        protected CDA_HOSPITAL_EPICRIS(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        #region Сериализация
        protected CDA_HOSPITAL_EPICRIS(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        #endregion Сериализация
        
        #region Создатели объекта
        /// <summary>
        /// Must create this exact type. The GetInstance methods cast their result to
        /// CDA_HOSPITAL_EPICRIS, and any other type fails that cast with InvalidCastException.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new CDA_HOSPITAL_EPICRIS(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Passes DataName through, so the new object keeps the entity name of the one it is made
        /// from.
        /// </summary>
        protected override BaseObject KernelGetObject() {
            return new CDA_HOSPITAL_EPICRIS(this.DataName);
        }
        #endregion Создатели объекта
        
        //Публичные свойства для доступа к полям
        /// <summary>
        /// <para>Имя: CdaHospitalEpicrisID</para>
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaHospitalEpicrisID {
            get {
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aCdaHospitalEpicrisID]));
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Случай скорой медицинской помощи</para>
        /// <para>Тип свойства: "Ссылка"</para>
        /// </summary>
        public AKUZ.Entities.EMERGENCY_EVENT EmergencyEvent {
            get {
                // A null field value casts to null without throwing.
                return ((AKUZ.Entities.EMERGENCY_EVENT)(this.Fields[pEmergencyEvent].Value));
            }
            set {
                this.Fields[pEmergencyEvent].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Случай оказания амбулаторно-поликлинической помощи</para>
        /// <para>Тип свойства: "Ссылка"</para>
        /// </summary>
        public EHR.Entities.EHR_RUS_NFMGDJ6V36 EhrRusNfmgdj6v36 {
            get {
                // The referenced type comes from the EHR.Entities namespace rather than
                // AKUZ.Entities.
                return ((EHR.Entities.EHR_RUS_NFMGDJ6V36)(this.Fields[pEhrRusNfmgdj6v36].Value));
            }
            set {
                this.Fields[pEhrRusNfmgdj6v36].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Титульный лист документа</para>
        /// <para>Тип свойства: "Ссылка"</para>
        /// </summary>
        public CN_CDA_HOSPITAL_EPICRIS CardNote {
            get {
                // The title page carries the payment source and documented event details that
                // validation requires.
                return ((CN_CDA_HOSPITAL_EPICRIS)(this.Fields[pCardNote].Value));
            }
            set {
                this.Fields[pCardNote].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция СВЕДЕНИЯ О СЛУЧАЕ ОКАЗАНИЯ МЕДИЦИНСКОЙ ПОМОЩИ</para>
        /// </summary>
        public CDA_SECTION_HOSP CdaSectionHosp {
            get {
                // One of the three sections whose absence fails validation.
                return ((CDA_SECTION_HOSP)(this.Fields[lCdaSectionHosp].Value));
            }
            set {
                this.Fields[lCdaSectionHosp].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция СОЦИАЛЬНО-БЫТОВОЙ, ЭПИДЕМИОЛОГИЧЕСКИЙ И СВЯЗАННЫЙ С РИСКАМИ ДЛЯ ЗДОРОВЬЯ АНАМНЕЗ.</para>
        /// </summary>
        public CDA_SECTION_SOCANAM CdaSectionSocanam {
            get {
                return ((CDA_SECTION_SOCANAM)(this.Fields[lCdaSectionSocanam].Value));
            }
            set {
                this.Fields[lCdaSectionSocanam].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция СОСТОЯНИЕ ПРИ ПОСТУПЛЕНИИ.</para>
        /// </summary>
        public CDA_SECTION_STATEADM CdaSectionStateadm {
            get {
                // Required by validation.
                return ((CDA_SECTION_STATEADM)(this.Fields[lCdaSectionStateadm].Value));
            }
            set {
                this.Fields[lCdaSectionStateadm].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция СОСТОЯНИЕ ПРИ ВЫПИСКЕ.</para>
        /// </summary>
        public CDA_SECTION_STATEADM_STATEDIS CdaSectionStateadmStatedis {
            get {
                // Required by validation.
                return ((CDA_SECTION_STATEADM_STATEDIS)(this.Fields[lCdaSectionStateadmStatedis].Value));
            }
            set {
                this.Fields[lCdaSectionStateadmStatedis].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция ВСЯ ИНФОРМАЦИЯ О ЛЕЧЕНИИ В СТАЦИОНАРЕ.</para>
        /// </summary>
        public CDA_SECTION_ALL CdaSectionAll {
            get {
                return ((CDA_SECTION_ALL)(this.Fields[lCdaSectionAll].Value));
            }
            set {
                this.Fields[lCdaSectionAll].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция ВИТАЛЬНЫЕ ПАРАМЕТРЫ.</para>
        /// </summary>
        public CDA_SECTION_VITALPARAM CdaSectionVitalparam {
            get {
                return ((CDA_SECTION_VITALPARAM)(this.Fields[lCdaSectionVitalparam].Value));
            }
            set {
                this.Fields[lCdaSectionVitalparam].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция ПРОЦЕДУРЫ В СТАЦИОНАРЕ.</para>
        /// </summary>
        public CDA_SECTION_PROC_HOSP_EPICRIS CdaSectionProcHospEpicris {
            get {
                return ((CDA_SECTION_PROC_HOSP_EPICRIS)(this.Fields[lCdaSectionProcHospEpicris].Value));
            }
            set {
                this.Fields[lCdaSectionProcHospEpicris].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция ИММУНОПРОФИЛАКТИКА В СТАЦИОНАРЕ.</para>
        /// </summary>
        public CDA_SECTION_IMM CdaSectionImm {
            get {
                return ((CDA_SECTION_IMM)(this.Fields[lCdaSectionImm].Value));
            }
            set {
                this.Fields[lCdaSectionImm].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция ПРОЧИЕ МЕРОПРИЯТИЯ В СТАЦИОНАРЕ.</para>
        /// </summary>
        public CDA_SECTION_SUM CdaSectionSum {
            get {
                return ((CDA_SECTION_SUM)(this.Fields[lCdaSectionSum].Value));
            }
            set {
                this.Fields[lCdaSectionSum].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция ОПЕРАЦИИ НА ЭТАПЕ ОКАЗАНИЯ СТАЦИОНАРНОЙ МЕДИЦИНСКОЙ ПОМОЩИ.</para>
        /// </summary>
        public CDA_SECTION_OPERATION CdaSectionOperation {
            get {
                return ((CDA_SECTION_OPERATION)(this.Fields[lCdaSectionOperation].Value));
            }
            set {
                this.Fields[lCdaSectionOperation].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция ВЫПОЛНЕННЫЕ МЕДИЦИНСКИЕ ПРОЦЕДУРЫ НА ЭТАПЕ ОКАЗАНИЯ СТАЦИОНАРНОЙ МЕДИЦИНСКОЙ ПОМОЩИ.</para>
        /// </summary>
        public CDA_SECTION_PROCEDURE CdaSectionProcedure {
            get {
                return ((CDA_SECTION_PROCEDURE)(this.Fields[lCdaSectionProcedure].Value));
            }
            set {
                this.Fields[lCdaSectionProcedure].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция РЕЖИМ ДВИГАТЕЛЬНОЙ АКТИВНОСТИ ПАЦИЕНТА В СТАЦИОНАРЕ</para>
        /// </summary>
        public CDA_SECTION_REGIME CdaSectionRegime {
            get {
                return ((CDA_SECTION_REGIME)(this.Fields[lCdaSectionRegime].Value));
            }
            set {
                this.Fields[lCdaSectionRegime].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция ПРИВЕДИТЕ ПРИМЕРЫ ВЫПОЛНЕННЫХ УСЛУГ В СТАЦИОНАРЕ</para>
        /// </summary>
        public CDA_SECTION_SERVICES CdaSectionServices {
            get {
                return ((CDA_SECTION_SERVICES)(this.Fields[lCdaSectionServices].Value));
            }
            set {
                this.Fields[lCdaSectionServices].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: Секция Индексы дистресса</para>
        /// </summary>
        public CDA_ONKO_SECTION_SCORES CdaOnkoSectionScores {
            get {
                // Listed as a document section but never checked by validation.
                return ((CDA_ONKO_SECTION_SCORES)(this.Fields[lCdaOnkoSectionScores].Value));
            }
            set {
                this.Fields[lCdaOnkoSectionScores].Value = value;
            }
        }
        
        /// <summary>
        /// <para>Имя свойства: CdaDiagnosiss</para>
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaDiagnosiss {
            // The field itself is the collection, so there is no Value access and no setter. The
            // diagnoses are not in CdaSectionsPaths and are not validated here.
            get {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCdaDiagnosiss]));
            }
        }
        
        //Фабричные методы
        /// <summary>
        /// Метод создает новый объект типа AKUZ.CDA_HOSPITAL_EPICRIS
        /// <para>Входные параметры:</para>
        /// <para><b>isNew</b> - Метод будет создавать еще не сохраненные объекты, если параметр равен true</para>
        /// <para><b>apartment</b> - Квартира, в которой метод создаст новый объект</para>
        /// </summary>
        public static CDA_HOSPITAL_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null) {
            // Without an apartment the type's static lookup is used; otherwise the object is
            // created in the given apartment. A bool argument selects this overload.
            if ((apartment == null)) {
                return ((CDA_HOSPITAL_EPICRIS)(GetInstance(_Entity, isNew)));
            }
            else {
                return ((CDA_HOSPITAL_EPICRIS)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// An argument whose static type is object, even a boxed bool, is routed here and used as a
        /// primary key.
        /// </summary>
        public static CDA_HOSPITAL_EPICRIS GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((CDA_HOSPITAL_EPICRIS)(GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((CDA_HOSPITAL_EPICRIS)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        #region InitAndValidate
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection parentAttributes = base.GetRequiredAttributes(context);
            // Mandatory paths are added only for a ValidationContext. Other contexts receive the
            // base list unchanged, and that list is extended in place.
            if ((context is ValidationContext)) {
                parentAttributes.Add(silCdaSectionHosp);
                parentAttributes.Add(silCdaSectionStateadm);
                parentAttributes.Add(silCdaSectionStateadmStatedis);
                // These two-step paths reach into the title page, so these required fields belong
                // to CARD_NOTE and not to this document.
                parentAttributes.Add(new Path(sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo));
                parentAttributes.Add(new Path(sipCardNote, CARD_NOTE.silCdaDocumentedEventInfo));
            }
            return parentAttributes;
        }

        /// <summary>
        /// Внутренний метод проверки корректности объекта.
        /// <para>Здесь могут выполняться проверки инвариантов объекта.</para>
        /// <para>В случае, если объект не прошел проверку - метод должен вернуть коллекцию ошибок.</para>
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            // Base errors come first. The checks below add to the same collection, keyed by target
            // object and path.
            ValidateErrorsCollection parentErrors = base.InternalValidate(context);
            // CardNote must be set before validation. It is dereferenced here without a null
            // check, so a missing title page throws NullReferenceException instead of adding an
            // error entry.
            if ((CardNote.CdaPaymentSourceInfo == null)) {
                parentErrors[CardNote, CARD_NOTE.silCdaPaymentSourceInfo] = "Необходимо заполнить сведения об источнике оплаты в разделе \"Дополнительная информация\"";
            }
            // As with the payment check, only a missing reference is reported; the content of the
            // linked record is not checked here.
            if ((CardNote.CdaDocumentedEventInfo == null)) {
                parentErrors[CardNote, CARD_NOTE.silCdaDocumentedEventInfo] = "Необходимо заполнить сведения о документируемом событии в разделе \"Дополнительная информация\"";
            }
            // Sections are read by path through GetAttribute, so no cast to the section type
            // happens here. These three paths must match the ones added in GetRequiredAttributes.
            if ((this.GetAttribute(silCdaSectionHosp) == null)) {
                parentErrors[this, silCdaSectionHosp] = "Секция \"СВЕДЕНИЯ О СЛУЧАЕ ОКАЗАНИЯ МЕДИЦИНСКОЙ ПОМОЩИ\" обязательна к заполнению";
            }
            if ((this.GetAttribute(silCdaSectionStateadm) == null)) {
                parentErrors[this, silCdaSectionStateadm] = "Секция \"СОСТОЯНИЕ ПРИ ПОСТУПЛЕНИИ\" обязательна к заполнению";
            }
            if ((this.GetAttribute(silCdaSectionStateadmStatedis) == null)) {
                parentErrors[this, silCdaSectionStateadmStatedis] = "Секция \"СОСТОЯНИЕ ПРИ ВЫПИСКЕ\" обязательна к заполнению";
            }
            return parentErrors;
        }
        #endregion InitAndValidate
        
        #region Секции контейнера

        /// <summary>
        /// <para>Секции контейнера.</para>
        /// <para>Используется при формировании документов формата CDA</para>
        /// </summary>
        public override PathsList CdaSectionsPaths {
            get {
                // Built once per instance and reused on later reads. Listing a section here does
                // not make it mandatory; only three of these fourteen are checked.
                if ((this.cdaSectionsPaths == null)) {
                    CDA_HOSPITAL_EPICRIS parent = this;
                    this.cdaSectionsPaths = new PathsList();
                    this.cdaSectionsPaths.Add(silCdaSectionHosp);
                    this.cdaSectionsPaths.Add(silCdaSectionSocanam);
                    this.cdaSectionsPaths.Add(silCdaSectionStateadm);
                    this.cdaSectionsPaths.Add(silCdaSectionStateadmStatedis);
                    this.cdaSectionsPaths.Add(silCdaSectionAll);
                    this.cdaSectionsPaths.Add(silCdaSectionVitalparam);
                    this.cdaSectionsPaths.Add(silCdaSectionProcHospEpicris);
                    this.cdaSectionsPaths.Add(silCdaSectionImm);
                    this.cdaSectionsPaths.Add(silCdaSectionSum);
                    this.cdaSectionsPaths.Add(silCdaSectionOperation);
                    this.cdaSectionsPaths.Add(silCdaSectionProcedure);
                    this.cdaSectionsPaths.Add(silCdaSectionRegime);
                    this.cdaSectionsPaths.Add(silCdaSectionServices);
                    this.cdaSectionsPaths.Add(silCdaOnkoSectionScores);
                }
                return this.cdaSectionsPaths;
            }
        }
        #endregion
    }
}
