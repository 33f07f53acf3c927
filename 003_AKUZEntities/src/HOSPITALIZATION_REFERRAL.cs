using System;
using System.Collections.Generic;
using VCLib.Entities;
using VCLib.Common;
using PriteTra;
using PriteTra.Expression;
using System.Xml.Serialization;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Common.Collections;
using System.Collections;
using PriteTra.Common.Fields;
using ICSharpCode.SharpZipLib.Zip;
using PriteTra.Entities;
using VMP.Entities;

namespace AKUZ.Entities {
  /// <summary>
  /// Направление на госпитализацию
  /// </summary>
  [Serializable()]
  public partial class HOSPITALIZATION_REFERRAL : REFERRAL {


    #region ATTRIBUTES

    #region Constants

        /// <summary>
        /// Имя атрибута: Получение медицинской справки
        /// </summary>
        public const string aMedicalCertificateObtain = "MedicalCertificateObtain";

    /// <summary>
    /// Имя атрибута: Форма направления на госпитализацию в формате HTML
    /// </summary>
    public const string aHtmlDocument = "HtmlDocument";

    /// <summary>
    /// Имя атрибута: Дата госпитализации
    /// </summary>
    public const string aHospitalisationDate = "HospitalisationDate";

    /// <summary>
    /// Имя атрибута: Печатная форма направления на госпитализацию (Файл в формате .doc, Сканкопия.)
    /// </summary>
    public const string aDocDocument = "DocDocument";

    /// <summary>
    /// Имя атрибута: E-mail направившего врача
    /// </summary>
    public const string aEmail = "Email";

    /// <summary>
    /// Имя атрибута: Телефон для связи
    /// </summary>
    public const string aPhone = "Phone";

    /// <summary>
    /// Имя атрибута: Предварительная дата госпитализации
    /// </summary>
    public const string aPreHospitalDate = "PreHospitalDate";

    /// <summary>
    /// Имя атрибута: Номер направления на госпитализацию(Заполняется автоматически системой)
    /// </summary>
    public const string aReferralNumber = "ReferralNumber";

    /// <summary>
    /// Имя атрибута: Необходимость проведения операции
    /// </summary>
    public const string aNeedOperation = "NeedOperation";

    /// <summary>
    /// Имя атрибута: Ошибка зарезервированна
    /// </summary>
    public const string aErrorReserv = "ErrorReserv";

    /// <summary>
    /// Имя атрибута: Номер направления из регистратуры(Заполняется автоматически системой)
    /// </summary>
    public const string aRegRefNumber = "RegRefNumber";


    /// <summary>
    /// Имя атрибута: Направление извне
    /// </summary>
    public const string aAnotherRegion = "AnotherRegion";

    /// <summary>
    /// Имя атрибута: Дата и время подтверждения контактных данных
    /// </summary>
    public const string aContactsConfirmDate = "ContactsConfirmDate";

    /// <summary>
    /// Имя атрибута: Идентификатор подразделения
    /// </summary>
    public const string aAnotherDivisionOid = "AnotherDivisionOid";

    /// <summary>
    /// Имя атрибута: Наименование подразделения
    /// </summary>
    public const string aAnotherDivisionName = "AnotherDivisionName";

    /// <summary>
    /// Имя атрибута: Имя медицинской организации
    /// </summary>
    public const string aAnotherLpu = "AnotherLpu";

    /// <summary>
    /// Имя атрибута: Адрес медицинской организации
    /// </summary>
    public const string aAnotherLpuAdress = "AnotherLpuAdress";


    /// <summary>
    /// Имя атрибута: Название профиля
    /// </summary>
    public const string aAnotherProfileName = "AnotherProfileName";
        /// <summary>
        /// Имя атрибута: Сведения о дате госпитализации, подтвержденной сотрудником приемного отделения
        /// </summary>
        public const string aApprovedHospitalDate = "ApprovedHospitalDate";

        /// <summary>
        /// Имя атрибута: Необходимость в подписи консилиума
        /// </summary>
        public const string aNeedConsiliumSign = "NeedConsiliumSign";

    /// <summary>
    /// Имя атрибута: Необходим протокол с КЭК
    /// </summary>
    public const string aProtokolKek = "ProtokolKek";

    /// <summary>
    /// Имя атрибута: Номер Протокола ВК
    /// </summary>
    public const string aVKNumber = "VKNumber";

    /// <summary>
    /// Имя атрибута: Дата решения ВК
    /// </summary>
    public const string aVKDate = "VKDate";

    /// <summary>
    /// Имя атрибута: Состояние направления
    /// </summary>
    public const string chStatus = "Status";

    public const string chCancelFlag = "CancelFlag";
    #endregion 

    #region Path

    public const string pHospitalizationType = "HospitalizationType";

    /// <summary>
    /// Имя межтабличного атрибута: Тип госпитализации
    /// </summary>
    public const string pHospitalType = "HospitalType";

    /// <summary>
    /// Имя межтабличного атрибута: Вид госпитализации
    /// </summary>
    public const string pChannelsHospitalisation = "ChannelsHospitalisation";

    /// <summary>
    /// Имя межтабличного атрибута: Отделение
    /// </summary>
    public const string pBranch = "Branch";

    /// <summary>
    /// Имя межтабличного атрибута: Тип койки
    /// </summary>
    public const string pStructureBed = "StructureBed";

    /// <summary>
    /// Имя межтабличного атрибута: Обращение
    /// </summary>
    public const string pEmergencyEvent = "EmergencyEvent";

    /// <summary>
    /// Имя межтабличного атрибута: Направление на госпитализацию РДС
    /// </summary>
    public const string pEvvevikHospitalizationReferral = "EvvevikHospitalizationReferral";

    #endregion

    #region List

    /// <summary>
    /// Имя межтабличного атрибута: Отмена направлния на госпитализацию
    /// </summary>
    public const string lCancelHospitalizationReferral = "CancelHospitalizationReferral";

    /// <summary>
    /// Имя межтабличного атрибута: Реабилитация по направлению Реабилитация
    /// </summary>
    public const string lCdaRefHospReahabExamCons = "CdaRefHospReahabExamCons";

    /// <summary>
    /// Имя межтабличного атрибута: Подтверждение информации по направлению на госпитализацию
    /// </summary>
    public const string lConfirmHospitalizationRefferal = "ConfirmHospitalizationRefferal";

    #endregion

    #region Child

        /// <summary>
        /// Имя дочерней сущности: Источники медицинской документации по направлению на госпитализацию
        /// </summary>
        public const string cDirectionMedicalDocumentations = "DirectionMedicalDocumentations";
    /// <summary>
    /// Имя дочерней сущности: Сопроводительная информация по направлениям на госпитализацию
    /// </summary>
    public const string cHospitalisationRefferalLinkResearchs = "HospitalisationRefferalLinkResearchs";
    
    /// <summary>
    /// Имя дочерней сущности: История обзвона к направлению
    /// </summary>
    public const string cRefferalCallInfos = "RefferalCallInfos";

    #endregion 


    /// <summary>
    /// Имя атрибута: Строка с файлами по направлению. Данные в виде XML.
    /// </summary>
    public const string aFilesXml = "FilesXml";

    /// <summary>
    /// Имя сущности
    /// </summary>
    public new const string ObjectDescription = "Направление на госпитализацию";
        /// <summary>
        /// Entity name passed to the base constructor, to GetInstance and to the uniqueness query.
        /// </summary>
        public new const string _Entity = "AKUZ.HOSPITALIZATION_REFERRAL"; 


    #endregion

    #region CONSTRUCTORS

    #region Public

    public HOSPITALIZATION_REFERRAL()
      : base(_Entity) {
    }

    #endregion

    #region Protected

    protected HOSPITALIZATION_REFERRAL(string DataName)
      : base(DataName) {
    }

    protected HOSPITALIZATION_REFERRAL(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue) {
    }

    protected HOSPITALIZATION_REFERRAL(SerializationInfo info, StreamingContext context)
      : base(info, context) {
    }

        /// <summary>
        /// Returns this class, so objects built through the framework factory have the derived type
        /// rather than REFERRAL.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
          return new HOSPITALIZATION_REFERRAL(od, apartment, pkValue);
        }
    protected override BaseObject KernelGetObject() {
          return new HOSPITALIZATION_REFERRAL(DataName);
        }

    #endregion

    #endregion

    #region Public

    #region ATTRIBUTES

    #region Implicit

        /// <summary>
        /// Атрибут: Получение медицинской справки
        /// </summary>
        public BoolField MedicalCertificateObtain {
          get { return (BoolField)this.Fields[HOSPITALIZATION_REFERRAL.aMedicalCertificateObtain]; }
        }

    /// <summary>
    /// Атрибут: Форма направления на госпитализацию в формате HTML
    /// </summary>
    public StringField HtmlDocument {
      get { return (StringField)this.Fields[HOSPITALIZATION_REFERRAL.aHtmlDocument]; }
    }

    /// <summary>
    /// Атрибут: Дата госпитализации
    /// </summary>
    public DateTimeField HospitalisationDate {
      get { return (DateTimeField)this.Fields[HOSPITALIZATION_REFERRAL.aHospitalisationDate]; }
    }

    /// <summary>
    /// Атрибут: Печатная форма направления на госпитализацию (Файл в формате .doc, Сканкопия.)
    /// </summary>
    public ImageField DocDocument {
      get { return (ImageField)this.Fields[HOSPITALIZATION_REFERRAL.aDocDocument]; }
    }

    /// <summary>
    /// Атрибут: E-mail направившего врача
    /// </summary>
    public StringField Email {
      get { return (StringField)this.Fields[HOSPITALIZATION_REFERRAL.aEmail]; }
    }

    /// <summary>
    /// Атрибут: Телефон для связи
    /// </summary>
    public StringField Phone {
      get { return (StringField)this.Fields[HOSPITALIZATION_REFERRAL.aPhone]; }
    }

    /// <summary>
    /// Атрибут: Предварительная дата госпитализации
    /// </summary>
    public DateTimeField PreHospitalDate {
      get { return (DateTimeField)this.Fields[HOSPITALIZATION_REFERRAL.aPreHospitalDate]; }
    }

    /// <summary>
    /// Атрибут: Номер направления на госпитализацию(Заполняется автоматически системой)
    /// </summary>
    public StringField ReferralNumber {
      get { return (StringField)this.Fields[HOSPITALIZATION_REFERRAL.aReferralNumber]; }
    }

    /// <summary>
    /// Атрибут: Необходимость проведения операции
    /// </summary>
    public BoolField NeedOperation {
      get { return (BoolField)this.Fields[HOSPITALIZATION_REFERRAL.aNeedOperation]; }
    }

    /// <summary>
    /// Атрибут: Ошибка зарезервированна
    /// </summary>
    public StringField ErrorReserv {
      get { return (StringField)this.Fields[HOSPITALIZATION_REFERRAL.aErrorReserv]; }
    }

   

    /// <summary>
    /// Атрибут: Направление извне
    /// </summary>
    public BoolField AnotherRegion {
      get { return (BoolField)this.Fields[HOSPITALIZATION_REFERRAL.aAnotherRegion]; }
    }

    /// <summary>
    /// Атрибут: Дата и время подтверждения контактных данных
    /// </summary>
    public DateTimeField ContactsConfirmDate {
      get { return (DateTimeField)this.Fields[HOSPITALIZATION_REFERRAL.aContactsConfirmDate]; }
    }

    /// <summary>
    /// Атрибут: Идентификатор подразделения
    /// </summary>
    public StringField AnotherDivisionOid {
      get { return (StringField)this.Fields[HOSPITALIZATION_REFERRAL.aAnotherDivisionOid]; }
    }

    /// <summary>
    /// Атрибут: Наименование подразделения
    /// </summary>
    public StringField AnotherDivisionName {
      get { return (StringField)this.Fields[HOSPITALIZATION_REFERRAL.aAnotherDivisionName]; }
    }

    /// <summary>
    /// Атрибут: Имя медицинской организации
    /// </summary>
    public StringField AnotherLpu {
      get { return (StringField)this.Fields[HOSPITALIZATION_REFERRAL.aAnotherLpu]; }
    }

    /// <summary>
    /// Атрибут: Адрес медицинской организации
    /// </summary>
    public StringField AnotherLpuAdress {
      get { return (StringField)this.Fields[HOSPITALIZATION_REFERRAL.aAnotherLpuAdress]; }
    }

  
    /// <summary>
    /// Атрибут: Название профиля
    /// </summary>
    public StringField AnotherProfileName {
      get { return (StringField)this.Fields[HOSPITALIZATION_REFERRAL.aAnotherProfileName]; }
    }

     

      /// <summary>
      /// Атрибут: Сведения о дате госпитализации, подтвержденной сотрудником приемного отделения
      /// </summary>
      public DateTimeField ApprovedHospitalDate {
      get { return (DateTimeField)this.Fields[HOSPITALIZATION_REFERRAL.aApprovedHospitalDate]; }
    }
        /// <summary>
        /// Атрибут: Необходимость в подписи консилиума
        /// </summary>
        public BoolField NeedConsiliumSign {
      get { return (BoolField)this.Fields[HOSPITALIZATION_REFERRAL.aNeedConsiliumSign]; }
    }
    /// <summary>
    /// Атрибут: Необходим протокол с КЭК
    /// </summary>
    public BoolField ProtokolKek
    {
        get { return (BoolField)this.Fields[HOSPITALIZATION_REFERRAL.aProtokolKek]; }
    }

    /// <summary>
    /// Атрибут: Номер Протокола ВК
    /// </summary>
    public StringField VKNumber
    {
        get { return (StringField)this.Fields[HOSPITALIZATION_REFERRAL.aVKNumber]; }
    }

    /// <summary>
    /// Атрибут: Дата решения ВК
    /// </summary>
    public DateTimeField VKDate
    {
        get { return (DateTimeField)this.Fields[HOSPITALIZATION_REFERRAL.aVKDate]; }
    }

    /// <summary>
    /// Атрибут: Состояние
    /// </summary>
    public ChoiceField Status
    {
      get { return (ChoiceField)this.Fields[HOSPITALIZATION_REFERRAL.chStatus]; }
    }

    /// <summary>
    /// Holds one of the _CancelFlag values.
    /// </summary>
    public ChoiceField CancelFlag
    {
      get { return (ChoiceField)this.Fields[HOSPITALIZATION_REFERRAL.chCancelFlag]; }
    }

    #endregion 

    #region Путь

    /// <summary>
    /// Initialize sets this from element 1 of the enum holder for this path.
    /// </summary>
    public VCLib.Entities.ENUMS HospitalizationType {
      get { return ((VCLib.Entities.ENUMS)(this.Fields[pHospitalizationType].Value)); }
      set { this.Fields[pHospitalizationType].Value = value; }
    }
    
    /// <summary>
    /// Путь: Тип госпитализации
    /// </summary>
    public VCLib.Entities.ENUMS HospitalType {
      get { return ((VCLib.Entities.ENUMS)(this.Fields[pHospitalType].Value)); }
      set { this.Fields[pHospitalType].Value = value; }
    }
    
    /// <summary>
    /// Путь: Вид госпитализации
    /// </summary>
    public CHANNELS_HOSPITALISATION ChannelsHospitalisation {
      get { return ((CHANNELS_HOSPITALISATION)(this.Fields[pChannelsHospitalisation].Value)); }
      set { this.Fields[pChannelsHospitalisation].Value = value; }
    }
    
    /// <summary>
    /// Путь: Отделение
    /// </summary>
    public BRANCH Branch {
      get { return ((BRANCH)(this.Fields[pBranch].Value)); }
      set { this.Fields[pBranch].Value = value; }
    }
    
    /// <summary>
    /// Путь: Тип койки
    /// </summary>
    public STRUCTURE_BED StructureBed {
      get { return ((STRUCTURE_BED)(this.Fields[pStructureBed].Value)); }
      set { this.Fields[pStructureBed].Value = value; }
    }

    #region List
    
    /// <summary>
    /// Путь: Отмена направлния на госпитализацию
    /// </summary>
    public CANCEL_HOSPITALIZATION_REFERRAL CancelHospitalizationReferral {
      get { return ((CANCEL_HOSPITALIZATION_REFERRAL)(this.Fields[lCancelHospitalizationReferral].Value)); }
      set { this.Fields[lCancelHospitalizationReferral].Value = value; }
    }
    
    /// <summary>
    /// Путь: Реабилитация по направлению Реабилитация
    /// </summary>
    public CDA_REF_HOSP_REAHAB_EXAM_CONS CdaRefHospReahabExamCons {
      get { return ((CDA_REF_HOSP_REAHAB_EXAM_CONS)(this.Fields[lCdaRefHospReahabExamCons].Value)); }
      set { this.Fields[lCdaRefHospReahabExamCons].Value = value; }
    }
    
    /// <summary>
    /// Путь: Подтверждение информации по направлению на госпитализацию
    /// </summary>
    public CONFIRM_HOSPITALIZATION_REFFERAL ConfirmHospitalizationRefferal {
      get { return ((CONFIRM_HOSPITALIZATION_REFFERAL)(this.Fields[lConfirmHospitalizationRefferal].Value)); }
      set { this.Fields[lConfirmHospitalizationRefferal].Value = value; }
    }

    #endregion

    #region Child

    /// <summary>
    /// Дочерняя сущность: Источники медицинской документации по направлению на госпитализацию
    /// </summary>
    public ChildList DirectionMedicalDocumentations {
      get { return (ChildList)(this.Fields[HOSPITALIZATION_REFERRAL.cDirectionMedicalDocumentations]); }
    }

    /// <summary>
    /// Дочерняя сущность: Сопроводительная информация по направлениям на госпитализацию
    /// </summary>
    public ChildList HospitalisationRefferalLinkResearchs {
        get { return (ChildList)(this.Fields[HOSPITALIZATION_REFERRAL.cHospitalisationRefferalLinkResearchs]); }
    }

    /// <summary>
    /// Дочерняя сущность: История обзвона к направлению
    /// </summary>
    public ChildList RefferalCallInfos {
      get { return (ChildList)(this.Fields[HOSPITALIZATION_REFERRAL.cRefferalCallInfos]); }
    }

    #endregion 

    #endregion

    /// <summary>
    /// With no apartment the instance comes from BaseObject.GetInstance; otherwise it comes from
    /// the given apartment.
    /// </summary>
    public static HOSPITALIZATION_REFERRAL GetInstance(bool isNew = true, Apartment apartment = null) {
      if (apartment == null)
        return (HOSPITALIZATION_REFERRAL)BaseObject.GetInstance(HOSPITALIZATION_REFERRAL._Entity, isNew);
      else
        return (HOSPITALIZATION_REFERRAL)apartment.GetInstance(HOSPITALIZATION_REFERRAL._Entity, isNew);
    }

    /// <summary>
    /// Loads by primary key, from the given apartment when one is passed.
    /// </summary>
    public static HOSPITALIZATION_REFERRAL GetInstance(object primaryKey, Apartment apartment = null) {
      if (apartment == null)
        return (HOSPITALIZATION_REFERRAL)BaseObject.GetInstance(HOSPITALIZATION_REFERRAL._Entity, primaryKey);
      else
        return (HOSPITALIZATION_REFERRAL)apartment.GetInstance(HOSPITALIZATION_REFERRAL._Entity, primaryKey);
    }

    #endregion

    #endregion

        #region Enums

        /// <summary>
        /// Values stored in the Status field. Initialize sets _Черновик.
        /// </summary>
        public static class _Status
        {
            public const int _Черновик = 0;
            public const int _Подтверждено = 1;
          public const int _Отменена = 2;
          public const int _ОтклоненаГорячаяЛиния = 3;
          public const int _ВступилВДействие = 4;
            }

        /// <summary>
        /// Values stored in the CancelFlag field. Initialize sets _Активное.
        /// </summary>
        public static class _CancelFlag
        {
          public const int _Активное = 0;
          public const int _ОтменаЗанятия = 1;
          public const int _ЭвакуацияДополнительногоПациента = 2;
            }

        #endregion

    #region PROTECTED

    /// <summary>
    /// Константы для доступа к таблице БД, описывающей сущность
    /// </summary>
    #region CONST

    #region Implicit

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Получение медицинской справки
    /// </summary>
    public static readonly StepString siaMedicalCertificateObtain = new StepString(aMedicalCertificateObtain);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Форма направления на госпитализацию в формате HTML
    /// </summary>
    public static readonly StepString siaHtmlDocument = new StepString(aHtmlDocument);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Дата госпитализации
    /// </summary>
    public static readonly StepString siaHospitalisationDate = new StepString(aHospitalisationDate);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Печатная форма направления на госпитализацию (Файл в формате .doc, Сканкопия.)
    /// </summary>
    public static readonly StepString siaDocDocument = new StepString(aDocDocument);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: E-mail направившего врача
    /// </summary>
    public static readonly StepString siaEmail = new StepString(aEmail);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Телефон для связи
    /// </summary>
    public static readonly StepString siaPhone = new StepString(aPhone);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Предварительная дата госпитализации
    /// </summary>
    public static readonly StepString siaPreHospitalDate = new StepString(aPreHospitalDate);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Номер направления на госпитализацию(Заполняется автоматически системой)
    /// </summary>
    public static readonly StepString siaReferralNumber = new StepString(aReferralNumber);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Необходимость проведения операции
    /// </summary>
    public static readonly StepString siaNeedOperation = new StepString(aNeedOperation);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Ошибка зарезервированна
    /// </summary>
    public static readonly StepString siaErrorReserv = new StepString(aErrorReserv);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Номер направления из регистратуры(Заполняется автоматически системой)
    /// </summary>
    public static readonly StepString siaRegRefNumber = new StepString(aRegRefNumber);

    
    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Направление извне
    /// </summary>
    public static readonly StepString siaAnotherRegion = new StepString(aAnotherRegion);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Дата и время подтверждения контактных данных
    /// </summary>
    public static readonly StepString siaContactsConfirmDate = new StepString(aContactsConfirmDate);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Идентификатор подразделения
    /// </summary>
    public static readonly StepString siaAnotherDivisionOid = new StepString(aAnotherDivisionOid);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Наименование подразделения
    /// </summary>
    public static readonly StepString siaAnotherDivisionName = new StepString(aAnotherDivisionName);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Имя медицинской организации
    /// </summary>
    public static readonly StepString siaAnotherLpu = new StepString(aAnotherLpu);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Адрес медицинской организации
    /// </summary>
    public static readonly StepString siaAnotherLpuAdress = new StepString(aAnotherLpuAdress);

   

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Название профиля
    /// </summary>
    public static readonly StepString siaAnotherProfileName = new StepString(aAnotherProfileName);

    
        /// <summary>
        /// Шаговый объект для доступа к атрибуту: Сведения о дате госпитализации, подтвержденной сотрудником приемного отделения
        /// </summary>
        public static readonly StepString siaApprovedHospitalDate = new StepString(aApprovedHospitalDate);

        /// <summary>
        /// Шаговый объект для доступа к атрибуту: Необходимость в подписи консилиума
        /// </summary>
        public static readonly StepString siaNeedConsiliumSign = new StepString(aNeedConsiliumSign);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Необходим протокол с КЭК
    /// </summary>
    public static readonly StepString siaProtokolKek = new StepString(aProtokolKek);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Номер Протокола ВК
    /// </summary>
    public static readonly StepString siaVKNumber = new StepString(aVKNumber);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Дата решения ВК
    /// </summary>
    public static readonly StepString siaVKDate = new StepString(aVKDate);

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Состояние
    /// </summary>
    public static readonly StepString sichStatus = new StepString(chStatus);

    public static readonly StepString sichCancelFlag = new StepString(chCancelFlag);

    #endregion

    #region Path
    
    public static readonly StepString sipHospitalizationType = new StepString(pHospitalizationType);

    /// <summary>
    /// Шаговый объект для доступа к пути: Тип госпитализации
    /// </summary>
    public static readonly StepString sipHospitalType = new StepString(pHospitalType);

    /// <summary>
    /// Шаговый объект для доступа к пути: Вид госпитализации
    /// </summary>
    public static readonly StepString sipChannelsHospitalisation = new StepString(pChannelsHospitalisation);

    /// <summary>
    /// Шаговый объект для доступа к пути: Отделение
    /// </summary>
    public static readonly StepString sipBranch = new StepString(pBranch);

    /// <summary>
    /// Шаговый объект для доступа к пути: Тип койки
    /// </summary>
    public static readonly StepString sipStructureBed = new StepString(pStructureBed);

    /// <summary>
    /// Шаговый объект для доступа к пути: Обращение
    /// </summary>
    public static readonly StepString sipEmergencyEvent = new StepString(pEmergencyEvent);

    /// <summary>
    /// Шаговый объект для доступа к пути: Направление на госпитализацию РДС
    /// </summary>
    public static readonly StepString sipEvvevikHospitalizationReferral = new StepString(pEvvevikHospitalizationReferral);

    #endregion 

    #region List

    /// <summary>
    /// Шаговый объект для доступа к списковому пути: Отмена направлния на госпитализацию
    /// </summary>
    public static readonly StepString silCancelHospitalizationReferral = new StepString(lCancelHospitalizationReferral);

    /// <summary>
    /// Шаговый объект для доступа к списковому пути: Реабилитация по направлению Реабилитация
    /// </summary>
    public static readonly StepString silCdaRefHospReahabExamCons = new StepString(lCdaRefHospReahabExamCons);

    /// <summary>
    /// Шаговый объект для доступа к списковому пути: Подтверждение информации по направлению на госпитализацию
    /// </summary>
    public static readonly StepString silConfirmHospitalizationRefferal = new StepString(lConfirmHospitalizationRefferal);
    
    #endregion 

    #region Child
        
        /// <summary>
        /// Шаговый объект для доступа к дочерней сущности: Источники медицинской документации по направлению на госпитализацию
        /// </summary>
        public static readonly StepString sicDirectionMedicalDocumentations = new StepString(cDirectionMedicalDocumentations);
        
    /// <summary>
    /// Шаговый объект для доступа к дочерней сущности: Сопроводительная информация по направлениям на госпитализацию
    /// </summary>
    public static readonly StepString sicHospitalisationRefferalLinkResearchs = new StepString(cHospitalisationRefferalLinkResearchs);

    /// <summary>
    /// Шаговый объект для доступа к дочерней сущности: История обзвона к направлению
    /// </summary>
    public static readonly StepString sicRefferalCallInfos = new StepString(cRefferalCallInfos);

    #endregion

    /// <summary>
    /// Шаговый объект для доступа к атрибуту: Строка с файлами по направлению. Данные в виде XML.
    /// </summary>
    public static readonly StepString siaFilesXml = new StepString(aFilesXml);

    #endregion

    /// <summary>
    /// base.Initialize runs first, so the values set here take precedence over any it sets.
    /// </summary>
    protected override void Initialize() {
      base.Initialize();

      // Задание дефолтного значения для поля Основание для направления
      this.DirectionPerpose = BaseEnumHolder.CurrentHolder[pDirectionPerpose, 1, this.Apartment];
      //Установка флага Получение медицинской справки
      this.MedicalCertificateObtain.Value = false;
      this.NeedOperation.Value = false;
      // 0 is _CancelFlag._Активное, and the 0 written to Status below is _Status._Черновик.
      this.CancelFlag.Value = 0;
      this.Status.Value = 0;
      this.AnotherRegion.Value = false;
      // NeedConsiliumSign starts false. ProtokolKek, set below, is the only flag that starts true.
      this.NeedConsiliumSign.Value = false;
            
            // Задание дефолтного значения для поля Тип/Вид госпитализации
            this.HospitalizationType = BaseEnumHolder.CurrentHolder[pHospitalizationType, 1, this.Apartment];
            // Задание дефолтного значения для признака Необходим протокол с КЭК
            this.ProtokolKek.Value = true;

        }

        /// <summary>
        /// Возвращает обязательные атрибуты
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
      PathsCollection baseFetchAttributes = base.GetRequiredAttributes(context);
      // Extra paths are added only for validation. This loads the fields that InternalValidate
      // checks, and the same main-LPU path that ValidateRefferalNumber filters on, before
      // validation runs.
      if (context is ValidationContext) {
        baseFetchAttributes.Add(new PathsCollection {
            new Path(HOSPITALIZATION_REFERRAL.siaReferralNumber)
           , new Path(REFERRAL.sipLpu)
           , new Path(HOSPITALIZATION_REFERRAL.sipBranch)
           , new Path(HOSPITALIZATION_REFERRAL.siaPhone)
           , new Path(REFERRAL.siaMkbCode)
           , new Path(HOSPITALIZATION_REFERRAL.sipStructureBed)
           , new Path(REFERRAL.sipDivision)
           , new Path(HOSPITALIZATION_REFERRAL.siaPreHospitalDate)
           , new Path(HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate)
           , new Path(HOSPITALIZATION_REFERRAL.siaNeedConsiliumSign)
           , new Path(HOSPITALIZATION_REFERRAL.siaAnotherRegion)
           , new Path(HOSPITALIZATION_REFERRAL.siaReferralNumber)
           , new Path(REFERRAL.siaReferralDate)
           , new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain)
           , new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaIDNumberCard)
           , new Path(REFERRAL.sipLpu, LPU_MAIN.siaCode)
           , new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode)
          });
      }
      return baseFetchAttributes;
    }

    /// <summary>
    /// Выполняет внутренею валидацию объекта.
    /// </summary>
    /// <returns>Список подлежащих валидации ошибок</returns>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
      ValidateErrorsCollection result = base.InternalValidate(context);
      // The required-field checks below apply only when the EVVEVIK holder reports WorkWith263 as
      // true. Otherwise only the base validation runs.
      if (HOSPITALIZATION_REFERRAL.WorkWithEvvevik()) {

        if (this.ReferralNumber.IsEmpty) {
          result[this, siaReferralNumber] = "Обязательное поле";
        }
        if (this.Lpu == null) {
          result[this, REFERRAL.sipLpu] = "Обязательное поле";
        }
      
        if (this.Phone.IsEmpty) {
          result[this, siaPhone] = "Обязательное поле";
        }
        // MkbCode counts as missing when the field is null or holds an empty value.
        if (((ObjectField_)this.MkbCode).IsNull || this.MkbCode.IsEmpty) {
          result[this, siaMkbCode] = "Обязательное поле";
        }
        if (this.StructureBed == null) {
          result[this, sipStructureBed] = "Обязательное поле";
        }
        // Division and Branch are required only for referrals from within the region. When
        // AnotherRegion is true, both may stay empty.
        if (this.AnotherRegion.Value == false) {
          if (this.Division == null) {
            result[this, sipDivision] = "Обязательное поле";
          }
          if (this.Branch == null) {
            result[this, sipBranch] = "Обязательное поле";
          }
        } 
        // For the preliminary date only null counts as missing, and its range is not checked.
        if (((ObjectField_)this.PreHospitalDate).IsNull) {
          result[this, siaPreHospitalDate] = "Обязательное поле";
        }
      }
      return result;
    }


        /// <summary>
        /// Removes the standard "Удалить" command for this entity. Adds a "Госпитализация" command
        /// that runs the CreateHospitalisation process and uses the Add icon.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            base.DefineCommands(collection, bo, context, requestType);
            collection.RemoveByName("Удалить");
            collection.AddToAll(
                ProcessCommand.CreateForObject("Госпитализация", "CreateHospitalisation"),
                "VCLib.Client",
                "VCLib.Client.DbControls.Icons.Add.ico");
        }


    /// <summary>
    /// Выполняет расчет вычисляемого атрибута
    /// </summary>
    /// <param name="of">Поле вычисляемого атрибута</param>
    /// <param name="step">Путь по которому определяются сущности, из которых берутся атрибуты для вычисления.</param>
    protected override void CalculateAttribute(IObjectField of, StepString step) {
      // FilesXml is rebuilt from the attached documents each time it is calculated. All other
      // calculated attributes go to the base class.
      if (of.Description.Name == aFilesXml) {
        string s = string.Empty;
        foreach (DIRECTION_MEDICAL_DOCUMENTATION dmd in DirectionMedicalDocumentations) {
          // A document without a name is left out entirely, together with its content.
          if (!dmd.Name.IsNull) {
            // Each document becomes one FILE element holding its name and its Base64 content.
            // Example: name a.pdf with bytes 01 02 03 gives
            // <FILE><NAME>a.pdf</NAME><CONTENT>AQID</CONTENT></FILE>. Content must be a byte
            // array, because Convert.ToBase64String throws on null.
            string item = string.Format("<FILE><NAME>{0}</NAME><CONTENT>{1}</CONTENT></FILE>", System.Security.SecurityElement.Escape(Convert.ToString(dmd.Name.Value)), Convert.ToBase64String((byte[])dmd.Content.Value));
            if (s == string.Empty)
              s = item;
            else
              s = s + item;
          }
        }
        // With no named documents the value is an empty string, not null. Elements are joined one
        // after another with no enclosing root element.
        of.Value = s.ToString();
      }else
        base.CalculateAttribute(of, step);
    }    

    /// <summary>
    /// Проверка уникальности номера направления на госпитализацию:
    /// Номер является уникальным в рамках текущего ЛПУ и календарного года(год определяется по значению в поле "Дата направления"). 
    /// </summary> 
    public static bool ValidateRefferalNumber(HOSPITALIZATION_REFERRAL refferal) {
      // A null number returns false without running a query. This is the same value returned for a
      // duplicate.
      if (!refferal.ReferralNumber.IsNull) {
        // Requires ReferralDate to have a value and requires Post, its Division, Branch and
        // LpuMain to be set. Each of these is dereferenced without a check.
        DateTime dateStart = new DateTime(refferal.ReferralDate.Value.Year, 1, 1);        
        Criteria criteria = new PriteTra.Expression.Criteria();
        // Uniqueness is scoped to the main LPU reached through Post, Division and Branch, not to
        // REFERRAL.Lpu.
        criteria.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(refferal.Post.Division.Branch.LpuMain)));
        criteria.Add(new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(refferal.MedicalRecordID.Value),true));
        criteria.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaReferralNumber), new ConstOperand(refferal.ReferralNumber.Value)));
        // The year window comes from ReferralDate. A referral dated on any day in year Y is
        // checked against the range from 1 Jan Y up to, but not including, 1 Jan Y+1, so the same
        // number may appear again in another year.
        criteria.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaReferralDate), new ConstOperand(dateStart), CriterionOperator.GreaterOrEqual));
        criteria.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaReferralDate), new ConstOperand(dateStart.AddYears(1)), CriterionOperator.Less));        
        Query query = new Query(_Entity, criteria);
        // Only whether a match exists matters, so one row is enough.
        query.Top = 1;
        QueryResult result = query.Run();
        if (result.Count > 0) {
          return false;
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// Определяет используем ли мы работу с РДС
    /// </summary>
    public static bool WorkWithEvvevik() {
      // Reads the EVVEVIKSynchronizationHolder settings by running the GetServerHolderInfo process on
      // every call. InternalValidate calls this on each validation.
      bool returnValue = false;
      Process serverHolderInfoProcess = new Process("GetServerHolderInfo");
      serverHolderInfoProcess.SetParameterValue("HolderName", new VCLib.Common.ComponentKey("AKUZ", "EVVEVIKSynchronizationHolder"));
      ProcessOutput serverHolderresult = serverHolderInfoProcess.Run();
      object stateObj = serverHolderresult["State"];
      object parameters = serverHolderresult["Parameters"];
      //Если задача была создана и значение не нулл
      if (stateObj != null && (ExecutionState)stateObj == ExecutionState.Running) {
        SortedList<string, string> resultParams = parameters as SortedList<string, string>;
        string workWith263;
        if (resultParams != null && resultParams.Count > 0 && resultParams.TryGetValue("WorkWith263", out workWith263)) {
          // Boolean.Parse accepts only "True" or "False" (in any case, surrounding spaces allowed)
          // and throws FormatException otherwise. A malformed WorkWith263 value therefore makes
          // the call fail instead of returning false.
          if (Boolean.Parse(workWith263)) {
            returnValue = true;
          }
        }
      }
      return returnValue;
    }



    /// <summary>
    /// Uses the same holder lookup as WorkWithEvvevik but reads the WorkWithISZL key. Returns false
    /// when the process does not succeed or the key is absent.
    /// </summary>
    public static bool WorkWithISZL() {
      bool returnValue = false;
      Process serverHolderInfoProcess = new Process("GetServerHolderInfo");
      serverHolderInfoProcess.SetParameterValue("HolderName", new VCLib.Common.ComponentKey("AKUZ", "EVVEVIKSynchronizationHolder"));
      ProcessOutput serverHolderresult = serverHolderInfoProcess.Run();
      object stateObj = serverHolderresult["State"];
      object parameters = serverHolderresult["Parameters"];
      //Если задача была создана и значение не нулл
      if (stateObj != null && (ExecutionState)stateObj == ExecutionState.Running) {
        SortedList<string, string> resultParams = parameters as SortedList<string, string>;
        if (resultParams != null && resultParams.Count > 0) {
          string workWithISZL;
          if ((resultParams.TryGetValue("WorkWithISZL", out workWithISZL)) || (resultParams.TryGetValue("WorkWithISZL", out workWithISZL))) {
            // As in WorkWithEvvevik, a value that Boolean.Parse cannot read throws instead of
            // returning false.
            if (Boolean.Parse(workWithISZL)) {
              returnValue = true;
            }
          }
        }
      }
      return returnValue;
    }

    /// <summary>
    /// При создании ставит телефон из обращения
    /// </summary>
    public void FillPhone() {
      // Runs only for a record that is not yet saved and only while Phone is still null. Email is
      // filled only as part of the phone search, and an existing Email is kept.
      if (base.IsNew) {
        if (this.Phone.IsNull) {
          // && binds tighter than ||, so this reads: a card on the referral itself, or an event
          // whose card field has already been read and is set. The event's card is never used when
          // that field has not been read.
          if (this.AmbulanceCard != null || this.AmbulanceEvent != null && ((ObjectField_)(this.AmbulanceEvent.Fields[HOSPITALIZATION_REFERRAL.pAmbulanceCard])).WasReaded && this.AmbulanceEvent?.AmbulanceCard != null) {
            // The referral's own card wins over the event's card when both are present.
            AMBULANCE_CARD card = this.AmbulanceCard?? this.AmbulanceEvent?.AmbulanceCard;
            if(card != null){
              // Replaces any fetch list on the card with only the three phone fields the loop
              // reads, then loads them.
              card.FetchAttributes = new PathsCollection();
              card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaAddedDate));
              card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
              card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
              card.Fetch(false);
              // Phones are ordered by added date before the loop. Each field takes the first
              // matching number in this order and is never overwritten afterwards, so the sort
              // decides which number is used.
              card.Patient.PhoneNumbers.Sort(new PathsList(new Path(PHONE_NUMBER.siaAddedDate)), new bool[]{ true });
              foreach (PHONE_NUMBER phone in card.Patient.PhoneNumbers) {
                // Type 4 numbers fill Email and type 3 numbers fill Phone; other types are
                // ignored. A number taken by the Email branch is not also checked for Phone in the
                // same pass.
                if (this.Email.IsNull && phone.PhoneType.Value == 4) {
                  this.Email.Value = phone.Number.Value;
                }
                else if (this.Phone.IsNull && phone.PhoneType.Value == 3) {
                  this.Phone.Value = phone.Number.Value;
                }
                // Stops once both fields are filled. If the patient has no matching numbers, both
                // fields stay null.
                if ((!this.Email.IsNull && !this.Phone.IsNull)) {
                  return;
                }
              }
            }
          }
        }
      }
    }


    /// <summary>
    /// Получение связанного направления на госпитализацию РДС
    /// </summary>
    /// <param name="pc">Возвращаемые атрибуты</param>
    public EVVEVIK_HOSPITALIZATION_REFERRAL GetReferral(PathsCollection pc)
    {
      // Replaces this object's fetch list with the four fields the match needs and loads them. Any
      // earlier FetchAttributes setting on this object is discarded.
      this.FetchAttributes = new PathsCollection();
      this.FetchAttributes.Add(new Path(sipDivision, DIVISION.siaDivisionID));
      this.FetchAttributes.Add(new Path(sipLpu, LPU_MAIN.siaTFomsCode));
      this.FetchAttributes.Add(siaReferralNumber);
      this.FetchAttributes.Add(siaReferralDate);
      this.Fetch(false);

      // Without a division or an LPU no query is run and null is returned.
      if (Division != null && Lpu != null)
      {
        Criteria crit = new Criteria();
        crit.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.siaDivisionID), new ConstOperand(Division.DivisionID.Value)));
        // ReferralDate is compared for equality, so it must match the dispatch record exactly.
        crit.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate), new ConstOperand(ReferralDate.Value)));
        crit.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralNumber), new ConstOperand(ReferralNumber.Value)));
        // The LPU is matched by its TFoms code, through the target division's branch, rather than
        // by object identity.
        crit.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaTFomsCode), new ConstOperand(Lpu.TFomsCode.Value)));        
        Query query = new Query("AKUZ.EVVEVIK_HOSPITALIZATION_REFERRAL");
        query.Condition = crit;
        // Only the paths passed in pc are loaded on the returned object.
        query.ReturnAttributes = pc;
        PriteTra.Common.QueryResult queryRes = query.Run();

        if (queryRes.Count > 0)
        {
          // If several records match, the first row of the result is returned.
          return (EVVEVIK_HOSPITALIZATION_REFERRAL)queryRes[0];
        }       
      }

      return null;
    }

    #endregion
  }
}
