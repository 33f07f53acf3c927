/*
 * Holds one death certificate record. Every field, reference and collection lives in the inherited
 * Fields store, under the string keys declared at the top, and the typed properties only cast what
 * that store returns. Initialize, an override of the base hook, fills the author's organisation,
 * post, creation date and two false flags from LocalConfiguration. GetRequiredAttributes and
 * InternalValidate mirror each other. Under a ValidationContext the first lists the paths that
 * must be filled, and the second checks those values and attaches a readable message to the object
 * and step that failed. CdaSectionsPaths builds the section path list once per instance and reuses
 * it afterwards.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Entities;
using FIAS.Entities;
using EHR.Entities;
using STOR.Entities;
using BaseObject = PriteTra.Common.BaseObject;
using ValidationContext = PriteTra.ValidationContext;

namespace AKUZ.Entities {
    /// <summary>
    /// Свидетельство о смерти (редакция 5)
    /// </summary>
    [Serializable]
    public class CDA_DEATH_CERTIFICATE_V5 : CDA_DOCUMENT {
        /// <summary>Наименования полей</summary>
        public const String
            aCreateDate = "CreateDate"
            , aIsSent = "IsSent"
            , aIsPerinatal = "IsPerinatal"
            , aCdaDeathCertificateV5ID = "CdaDeathCertificateV5ID";

        /// <summary>Наименования ссылок</summary>
        public const String
            pEventBase = "EventBase"
            , pPost = "Post"
            , pLpuMain = "LpuMain"
            , pAuthenticator = "Authenticator"
            , pPrintDeathCertificateForm = "PrintDeathCertificateForm"
            , pCardNote = "CardNote";
        
        /// <summary>Наименования коллекций</summary>
        public const String
            lCdaDeathCertificateV5IdentityDoc = "CdaDeathCertificateV5IdentityDoc"
            , lCdaSectionDeathDocinfoV5 = "CdaSectionDeathDocinfoV5"
            , lCdaSectionDeadpatinfoV5 = "CdaSectionDeadpatinfoV5"
            , lCdaSectionAboutdeathV5 = "CdaSectionAboutdeathV5"
            , lCdaParticipantDeathCert = "CdaParticipantDeathCert";
    
        /// <summary>Наименования дочерних коллекций</summary>
        public const String
            cCdaDeathCertificateV5BaseReqs = "CdaDeathCertificateV5BaseReqs";
    
        /// <summary>Наименование типа объекта для справочника</summary>
        public const String ObjectDescription = "Свидетельство о смерти (редакция 5)";
        /// <summary>Типизированный идентификатор</summary>
        public const String _Entity = "AKUZ.CDA_DEATH_CERTIFICATE_V5";

        /// <summary>Конструктор без параметров</summary>
        public CDA_DEATH_CERTIFICATE_V5() : base(_Entity) { }
        /// <summary>Конструктор для фабрики объектов</summary>
        protected CDA_DEATH_CERTIFICATE_V5(String DataName) : base(DataName) { }
        /// <summary>Конструктор с параметрами</summary>
        protected CDA_DEATH_CERTIFICATE_V5(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>Конструктор для десериализации</summary>
        protected CDA_DEATH_CERTIFICATE_V5(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>Фабрика объекта !Не вызывать напрямую!</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        { return new CDA_DEATH_CERTIFICATE_V5(od, apartment, pkValue); }
        /// <summary>Фабрика объекта !Не вызывать напрямую!</summary>
        protected override BaseObject KernelGetObject()
        { return new CDA_DEATH_CERTIFICATE_V5(this.DataName); }
        
        #region Поля
        
        /// <summary>Дата создания</summary>
        public PriteTra.Common.Fields.DateTimeField  CreateDate => (PriteTra.Common.Fields.DateTimeField)this.Fields[aCreateDate];
            
        /// <summary>Признак того что документ был отправлен на отправку в ЭМИАС</summary>
        public PriteTra.Common.Fields.BoolField  IsSent => (PriteTra.Common.Fields.BoolField)this.Fields[aIsSent];
            
        /// <summary>Перинатальных причин смерть</summary>
        public PriteTra.Common.Fields.BoolField  IsPerinatal => (PriteTra.Common.Fields.BoolField)this.Fields[aIsPerinatal];
            
        /// <summary>ИД</summary>
        public PriteTra.Common.Fields.GuidField  CdaDeathCertificateV5ID => (PriteTra.Common.Fields.GuidField)this.Fields[aCdaDeathCertificateV5ID];
        #endregion

        #region Ссылки
        
        /// <summary>Случай оказания помощи</summary>
        public EVENT_BASE  EventBase {
            // A null stored value comes back as null. A value of another type would fail the cast
            // with an InvalidCastException.
            get { return (EVENT_BASE)this.Fields[pEventBase].Value; }
            set { this.Fields[pEventBase].Value = value; }
        }
        
        /// <summary>Должность</summary>
        public POST  Post {
            get { return (POST)this.Fields[pPost].Value; }
            set { this.Fields[pPost].Value = value; }
        }
        
        /// <summary>Медицинская организация</summary>
        public LPU_MAIN  LpuMain {
            get { return (LPU_MAIN)this.Fields[pLpuMain].Value; }
            set { this.Fields[pLpuMain].Value = value; }
        }

        /// <summary>Ответственный за проверку правильности заполнения медицинских свидетельств</summary>
        public POST  Authenticator {
            // Has the same POST type as Post but is kept under its own key. Post is the author's
            // post set in Initialize, while this is the checking officer, whom InternalValidate
            // requires.
            get { return (POST)this.Fields[pAuthenticator].Value; }
            set { this.Fields[pAuthenticator].Value = value; }
        }
        
        /// <summary>Причина перинатальной (неонатальной) смерти</summary>
        public PRINT_DEATH_CERTIFICATE_FORM  PrintDeathCertificateForm {
            get { return (PRINT_DEATH_CERTIFICATE_FORM)this.Fields[pPrintDeathCertificateForm].Value; }
            set { this.Fields[pPrintDeathCertificateForm].Value = value; }
        }
        
        /// <summary>Запись амбулаторной карты</summary>
        public CN_CDA_DEATH_CERTIFICATE_V5  CardNote {
            // InternalValidate reads this reference without a null check, so its CardNote block
            // expects it to be set before validation runs.
            get { return (CN_CDA_DEATH_CERTIFICATE_V5)this.Fields[pCardNote].Value; }
            set { this.Fields[pCardNote].Value = value; }
        }
        #endregion
        #region Коллекции
        
        /// <summary>Documents</summary>
        /// <value>Обратная связь-Документ, удостоверяющий личность умершего</value>
        public CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC  CdaDeathCertificateV5IdentityDoc {
            // Although grouped under collections, this property reads and writes a single object
            // through the same Fields entry as the plain references.
            get { return (CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC)this.Fields[lCdaDeathCertificateV5IdentityDoc].Value; }
            set { this.Fields[lCdaDeathCertificateV5IdentityDoc].Value = value; }
        }
            
        /// <summary>Cda Section Death Docinfo V5</summary>
        /// <value>Обратная связь-Секция "Cведения о документе" актуального раздела кодированных данных свидетельства о смерти с 01.2015</value>
        public CDA_SECTION_DEATH_DOCINFO_V5  CdaSectionDeathDocinfoV5 {
            get { return (CDA_SECTION_DEATH_DOCINFO_V5)this.Fields[lCdaSectionDeathDocinfoV5].Value; }
            set { this.Fields[lCdaSectionDeathDocinfoV5].Value = value; }
        }
            
        /// <summary>Cda Section Dead Patinfo V5</summary>
        /// <value>Обратная связь-Секция "Информация об умершем" актуального раздела кодированных данных свидетельства о смерти с 01.2015</value>
        public CDA_SECTION_DEADPATINFO_V5  CdaSectionDeadpatinfoV5 {
            get { return (CDA_SECTION_DEADPATINFO_V5)this.Fields[lCdaSectionDeadpatinfoV5].Value; }
            set { this.Fields[lCdaSectionDeadpatinfoV5].Value = value; }
        }
            
        /// <summary>Cda Section Aboutdeath V5</summary>
        /// <value>Обратная связь-Секция "Характеристики причин смерти" актуального раздела кодированных данных свидетельства о смерти с 01.2015 </value>
        public CDA_SECTION_ABOUTDEATH_V5  CdaSectionAboutdeathV5 {
            get { return (CDA_SECTION_ABOUTDEATH_V5)this.Fields[lCdaSectionAboutdeathV5].Value; }
            set { this.Fields[lCdaSectionAboutdeathV5].Value = value; }
        }
            
        /// <summary>Участники</summary>
        /// <value>Обратная связь-Участник документа</value>
        public CDA_PARTICIPANT_DEATH_CERT  CdaParticipantDeathCert {
            get { return (CDA_PARTICIPANT_DEATH_CERT)this.Fields[lCdaParticipantDeathCert].Value; }
            set { this.Fields[lCdaParticipantDeathCert].Value = value; }
        }
            

        #endregion
        #region Дочерние коллекции
        
        /// <summary>Базовые запросы к сервисам</summary>
        public ChildList  CdaDeathCertificateV5BaseReqs => (ChildList)this.Fields[cCdaDeathCertificateV5BaseReqs];
            

        #endregion

        /// <summary>Получить экземпляр</summary>
        /// <param name="isNew">Признак того что объект нужно создать с начальной инициализацией</param>
        /// <param name="apartment">Контейнер для работы с объектами</param>
        /// <returns>Экземпляр объекта</returns>
        public static CDA_DEATH_CERTIFICATE_V5 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment the instance comes from the shared BaseObject registry, otherwise
            // from the given container. The cast assumes the registry returns this type for
            // _Entity.
            if (apartment == null)
                return (CDA_DEATH_CERTIFICATE_V5)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_DEATH_CERTIFICATE_V5)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Получить объект из базы</summary>
        /// <param name="primaryKey">Ключ для получения объекта (CDA_DEATH_CERTIFICATE_V5ID:System.String)</param>
        /// <param name="apartment">Контейнер для работы с объектами</param>
        /// <returns>Экземпляр объекта</returns>
        public static CDA_DEATH_CERTIFICATE_V5 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Same split as the isNew overload, but this one looks up an existing record by
            // primary key rather than creating one.
            if (apartment == null)
                return (CDA_DEATH_CERTIFICATE_V5)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_DEATH_CERTIFICATE_V5)apartment.GetInstance(_Entity, primaryKey);
        }

        //Paths
        /// <summary>Имена шагов для доступа к свойствам(наследникам) или выполнения действий</summary>
        public static readonly StepString
            siaCreateDate = new StepString("CreateDate")
            , siaIsSent = new StepString("IsSent")
            , siaIsPerinatal = new StepString("IsPerinatal")
            , siaCdaDeathCertificateV5ID = new StepString("CdaDeathCertificateV5ID")
            , sipEventBase = new StepString("EventBase")
            , sipPost = new StepString("Post")
            , sipLpuMain = new StepString("LpuMain")
            , sipAuthenticator = new StepString("Authenticator")
            , sipPrintDeathCertificateForm = new StepString("PrintDeathCertificateForm")
            , sipCardNote = new StepString("CardNote")
            , silCdaDeathCertificateV5IdentityDoc = new StepString("CdaDeathCertificateV5IdentityDoc")
            , silCdaSectionDeathDocinfoV5 = new StepString("CdaSectionDeathDocinfoV5")
            , silCdaSectionDeadpatinfoV5 = new StepString("CdaSectionDeadpatinfoV5")
            , silCdaSectionAboutdeathV5 = new StepString("CdaSectionAboutdeathV5")
            , silCdaParticipantDeathCert = new StepString("CdaParticipantDeathCert");
        
        /// <summary>Имена дочерних коллекций для доступа к свойствам(наследникам) или выполнения действий</summary>
        public static readonly StepString sicCdaDeathCertificateV5BaseReqs = new StepString("CdaDeathCertificateV5BaseReqs");

        /// <summary>
        /// Sets defaults for a freshly initialised certificate from the local configuration, so a
        /// new document starts already bound to the current organisation and user post.
        /// </summary>
        protected override void Initialize()
        {
            // The base runs first, so any defaults it assigns to these same fields are overwritten
            // by the lines below.
            base.Initialize();

            this.LpuMain = PHARM.Entities.LocalConfiguration.LpuMain;
            // .Date drops the time part, so a configured moment of 14:35 on some day is stored as
            // midnight of that day.
            this.CreateDate.Value = PHARM.Entities.LocalConfiguration.GetDateTime().Date;

            this.Post = PHARM.Entities.LocalConfiguration.CurrentPost;
            // Both flags are set explicitly to false rather than left unset, so code that reads
            // them on a new record gets a real value.
            this.IsPerinatal.Value = false;
            this.IsSent.Value = false;
        }

        /// <summary>
        /// Обязательность полей
        /// </summary>
        /// <param name="context">Контекст проверки</param>
        /// <returns>Список обязательных полей</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Starts from the base list so that inherited requirements are kept and this method
            // only appends to them.
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            
            // Paths are added only for validation. Any other RequiredAttributeContext gets just
            // the base list.
            if (context is ValidationContext)
            {
                // Each path walks from the Authenticator reference through linked objects to a
                // leaf that InternalValidate also checks. This one ends at the
                // position-nomenclature link on the post type.
                requiredAttributes.Add(new Path(CDA_DEATH_CERTIFICATE_V5.sipAuthenticator, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365));
                requiredAttributes.Add(new Path(CDA_DEATH_CERTIFICATE_V5.sipAuthenticator, POST.sipWorker, WORKER.siaFirstName));
                requiredAttributes.Add(new Path(CDA_DEATH_CERTIFICATE_V5.sipAuthenticator, POST.sipWorker, WORKER.siaLastName));
                requiredAttributes.Add(new Path(CDA_DEATH_CERTIFICATE_V5.sipAuthenticator, POST.sipEhrRus7pjsam6gjm));
                // Four hops reach the organisation of the authenticator's division. Both this link
                // and the organisation name on the next line are used to build the matching
                // validation message.
                requiredAttributes.Add(new Path(CDA_DEATH_CERTIFICATE_V5.sipAuthenticator, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308));
                requiredAttributes.Add(new Path(CDA_DEATH_CERTIFICATE_V5.sipAuthenticator, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));

                // These three paths start at CardNote and match the CardNote checks and the
                // document-type code that InternalValidate reads.
                requiredAttributes.Add(new Path(CDA_DEATH_CERTIFICATE_V5.sipCardNote, MEDICAL_RECORD.sipPost, POST.sipEhrRusIq1cpdehrk));
                requiredAttributes.Add(new Path(CDA_DEATH_CERTIFICATE_V5.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silAddress));
                requiredAttributes.Add(new Path(CDA_DEATH_CERTIFICATE_V5.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode));

                // Only the issue date of the identity document is required here. InternalValidate
                // demands the document itself only when the patient's document type code is not
                // 99.
                requiredAttributes.Add(new Path(CDA_DEATH_CERTIFICATE_V5.silCdaDeathCertificateV5IdentityDoc, CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC.siaIssueDate));
                requiredAttributes.Add(CDA_DEATH_CERTIFICATE_V5.silCdaSectionDeathDocinfoV5);
                requiredAttributes.Add(CDA_DEATH_CERTIFICATE_V5.silCdaSectionDeadpatinfoV5);
                requiredAttributes.Add(CDA_DEATH_CERTIFICATE_V5.silCdaSectionAboutdeathV5);
                requiredAttributes.Add(CDA_DEATH_CERTIFICATE_V5.silCdaParticipantDeathCert);
            }
            return requiredAttributes;
        }

        /// <summary>
        /// Collects the base errors first, then adds messages keyed by the object and step they
        /// concern, and returns the combined collection.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ret = base.InternalValidate(context);

            #region Authenticator
            // A missing authenticator produces a single message and skips all the deeper checks,
            // which would otherwise dereference null.
            if (this.Authenticator == null)
            {
                ret[this, sipAuthenticator] = "Не указан ответственный за проверку правильности заполнения медицинских свидетельств";
            }
            else
            {
                // The three checks below are separate ifs, not else-ifs, so more than one can
                // fire, and every one of them writes under the key sipAuthenticator.
                if (this.Authenticator.PostType?.EhrRusMdp365 == null)
                {
                    // Falls back to an empty string when the worker is missing or a name is empty,
                    // so the message still formats. With no worker the parentheses contain just
                    // one space.
                    string workerFirstName = this.Authenticator.Worker != null && !this.Authenticator.Worker.FirstName.IsEmpty ? this.Authenticator.Worker.FirstName.Value : String.Empty;
                    string workerLastName = this.Authenticator.Worker != null && !this.Authenticator.Worker.LastName.IsEmpty ? this.Authenticator.Worker.LastName.Value : String.Empty;
                    ret[this, sipAuthenticator] = String.Format("У ответственного за проверку правильности заполнения медицинских свидетельств({0} {1}) отсутствует справочник \"Номенклатура должностей медицинских работников и фармацевтических работников\".", workerFirstName, workerLastName);
                }

                if (this.Authenticator.EhrRus7pjsam6gjm == null)
                {
                    ret[this, sipAuthenticator] = "Не заполнен справочник должностей работников организаций мед. и фармацевтического профиля у ответственного за проверку правильности заполнения мед. св-в";
                }
                
                // The null-conditional chain reports the message whether the division, branch,
                // organisation or the register link is missing.
                if (this.Authenticator.Division?.Branch?.LpuMain?.EhrRusMdr308 == null)
                {
                    // Here the name is tested with IsNull, while the worker names above are tested
                    // with IsEmpty. The fallback is again an empty string.
                    string lpuName = this.Authenticator.Division?.Branch?.LpuMain != null && !this.Authenticator.Division.Branch.LpuMain.Name.IsNull ? this.Authenticator.Division.Branch.LpuMain.Name.Value : String.Empty;
                    ret[this, sipAuthenticator] = String.Format( "Отсутствует связь медицинской организации ({0}) со справочником \"Регистр медицинских организаций Российской Федерации\" у ответственного за проверку правильности заполнения мед. св-в", lpuName);
                }
            }
            #endregion

            #region CardNote
            // Post is reached through ?., so a missing post and a post without the FRMSS link both
            // produce the same message.
            if (this.CardNote.Post?.EhrRusIq1cpdehrk == null)
            {
                // The error is keyed on the card note and its Post step rather than on this
                // certificate.
                ret[this.CardNote, MEDICAL_RECORD.sipPost] = "Не заполнен справочник \"Должность ФРМСС\" в должности автора документа.";
            }

            // Any missing link among the ambulance card, the card's organisation and its address
            // leads to the same message, keyed on the AmbulanceCard step.
            if (this.CardNote.AmbulanceCard?.CardLpu?.Address == null)
            {
                ret[this.CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] =
                    "У медицинской организации пользователя не заполнен адрес в виде справочника.";
            }
            #endregion

            #region Документ, удостоверяющий личность умершего
            // If any link in the chain is null, the left side is null and the inequality holds, so
            // the identity document is required. Only a document type whose code equals 99 skips
            // this block.
            if (this.CardNote.AmbulanceCard?.Patient?.DocType?.Code.Value != 99)
            {
                if (this.CdaDeathCertificateV5IdentityDoc == null)
                {
                    ret[this, silCdaDeathCertificateV5IdentityDoc] =
                        "Документ, удостоверяющий личность умершего, обязателен для заполнения.";
                }
                else
                {
                    // Reached only when the document exists, so a missing document and a missing
                    // issue date each give exactly one message under the same key.
                    if (this.CdaDeathCertificateV5IdentityDoc.IssueDate.IsNull)
                    {
                        ret[this, silCdaDeathCertificateV5IdentityDoc] =
                            "Дата выдачи документа, удостоверяющего личность умершего, обязательна для заполнения.";
                    }
                }
            }
            #endregion

            #region Сведения о документе
            // The three section checks test only that the reference is set, not what the section
            // contains.
            if (this.CdaSectionDeathDocinfoV5 == null)
            {
                ret[this, silCdaSectionDeathDocinfoV5] =
                    "Секция \"Сведения о документе\" обязательна к заполнению";
            }
            #endregion

            #region Информация об умершем
            if (this.CdaSectionDeadpatinfoV5 == null)
            {
                ret[this, silCdaSectionDeadpatinfoV5] =
                    "Секция \"Информация об умершем\" обязательна к заполнению";
            }
            #endregion

            #region Характеристики причин смерти
            if (this.CdaSectionAboutdeathV5 == null)
            {
                ret[this, silCdaSectionAboutdeathV5] =
                    "Секция \"Характеристики причин смерти\" обязательна к заполнению";
            }
            #endregion

            // Returns the errors from the base and from this method together. An empty collection
            // means nothing was reported.
            return ret;
        }

        /// <summary> Список секций</summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                // ?? with assignment builds the list on first access and returns the same instance
                // on every later call. The identity document is not listed, while the participant
                // collection is.
                return this.cdaSectionsPaths = this.cdaSectionsPaths ?? new PathsList()
                {
                    CDA_DEATH_CERTIFICATE_V5.silCdaSectionDeathDocinfoV5,
                    CDA_DEATH_CERTIFICATE_V5.silCdaSectionDeadpatinfoV5,
                    CDA_DEATH_CERTIFICATE_V5.silCdaSectionAboutdeathV5,
                    CDA_DEATH_CERTIFICATE_V5.silCdaParticipantDeathCert
                };
            }
        }
    }
}
