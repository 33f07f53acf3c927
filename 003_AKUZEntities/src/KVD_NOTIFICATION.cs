/*
 * Defines a notification record about HIV infection. It keeps every value in the base class's
 * Fields collection, keyed by the string constants declared below. Properties for constants
 * prefixed "a" return typed field objects, those prefixed "ch" return ChoiceField objects, those
 * prefixed "p" or "l" read and write a referenced object through Fields[...].Value, and the "c"
 * constant returns a ChildList. Initialize sets starting values, including a generated number and
 * the current date. CalculateAttribute derives two contact totals. GetRequiredAttributes and
 * InternalValidate both enforce the same two rules: the MKB code is required, and a linked child
 * institution must have a type.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;

namespace AKUZ.Entities {
   using System.Runtime.Serialization;

   /// <summary>
   /// Уведомление об инфицированности ВИЧ
   /// </summary>
   [ Serializable ]
   public class KVD_NOTIFICATION : AKUZDataObject {
      #region Наименования атрибутов

         /// <summary>
         /// Each constant below is the exact key the matching property passes to Fields[...]. A key
         /// that does not match a field name breaks that property's lookup. KvdNotificationID reads
         /// this one as a GuidField.
         /// </summary>
         public const string aKvdNotificationID = "KvdNotificationID" ; 

         /// <summary>
         /// Номер извещения
         /// </summary>
         public const string aNumber = "Number" ; 

         /// <summary>
         /// Дата извещения
         /// </summary>
         public const string aDate = "Date" ; 

         /// <summary>
         /// Дата установки диагноза
         /// </summary>
         public const string aDiagDate = "DiagDate" ; 

         /// <summary>
         /// МКБ-10 установившего диагноз
         /// </summary>
         public const string aMkb = "Mkb" ; 

         /// <summary>
         /// Диагноз
         /// </summary>
         public const string aDiagnosis = "Diagnosis" ; 

         /// <summary>
         /// Признак повторного инфицирования
         /// </summary>
         public const string aReinfection = "Reinfection" ; 

         /// <summary>
         /// Примечание
         /// </summary>
         public const string aNote = "Note" ; 

         /// <summary>
         /// Признак судимости
         /// </summary>
         public const string aConviction = "Conviction" ; 

         /// <summary>
         /// Номер кабинета
         /// </summary>
         public const string aRoom = "Room" ; 

         /// <summary>
         /// Key for the VichInfection BoolField, which Initialize sets to false.
         /// </summary>
         public const string aVichInfection = "VichInfection" ; 

         /// <summary>
         /// Дата прекращения регистрации
         /// </summary>
         public const string aStopRegistrationDate = "StopRegistrationDate" ; 

         /// <summary>
         /// Год окончания учета беременности
         /// </summary>
         public const string aPregnantEndYear = "PregnantEndYear" ; 

         /// <summary>
         /// МКБ-10
         /// </summary>
         public const string aChildMkb = "ChildMkb" ; 

         /// <summary>
         /// Key for the ChildMkbConfitmation BoolField, which Initialize sets to false. The
         /// spelling is part of the key and must stay as it is.
         /// </summary>
         public const string aChildMkbConfitmation = "ChildMkbConfitmation" ; 

         /// <summary>
         /// Key for the ChildMkbDeath BoolField, which Initialize sets to false.
         /// </summary>
         public const string aChildMkbDeath = "ChildMkbDeath" ; 

         /// <summary>
         /// Key for the WomanHealed BoolField, which Initialize sets to false.
         /// </summary>
         public const string aWomanHealed = "WomanHealed" ; 

         /// <summary>
         /// Key for CreationDate, which Initialize stamps with the full current date and time,
         /// unlike Date, which holds only the day.
         /// </summary>
         public const string aCreationDate = "CreationDate" ; 

         /// <summary>
         /// Количество ВИЧ-инфицированных половых контактов
         /// </summary>
         public const string aInfectedSexualContacts = "InfectedSexualContacts" ; 

         /// <summary>
         /// Количество ВИЧ-инфицированных быт. контактов
         /// </summary>
         public const string aInfectedDomesticContacts = "InfectedDomesticContacts" ; 

         /// <summary>
         /// Количество неинфицированных половых контактов
         /// </summary>
         public const string aHealthySexualContacts = "HealthySexualContacts" ; 

         /// <summary>
         /// Количество неинфицированных быт. контактов
         /// </summary>
         public const string aHealthyDomesticContacts = "HealthyDomesticContacts" ; 

         /// <summary>
         /// Количество половых контактов с неустановленным статусом ВИЧ-инфицированности
         /// </summary>
         public const string aSexualContacts = "SexualContacts" ; 

         /// <summary>
         /// Количество быт. контактов с неустановленным статусом ВИЧ-инфицированности
         /// </summary>
         public const string aDomesticContacts = "DomesticContacts" ; 

         /// <summary>
         /// Возможный путь инфицирования
         /// </summary>
         public const string chTransmissionWay = "TransmissionWay" ; 

         /// <summary>
         /// Key for the Pregnancy choice field, whose numeric options are the constants in
         /// _Pregnancy.
         /// </summary>
         public const string chPregnancy = "Pregnancy" ; 

         /// <summary>
         /// Key for the ChildInfo choice field, which Initialize sets to 0, the value of
         /// _ChildInfo._0.
         /// </summary>
         public const string chChildInfo = "ChildInfo" ; 

         /// <summary>
         /// Key for the ChildHealType choice field, which Initialize sets to 0, the value of
         /// _ChildHealType._0.
         /// </summary>
         public const string chChildHealType = "ChildHealType" ; 

         /// <summary>
         /// Место выявления инфицированности
         /// </summary>
         public const string chDetectionPlace = "DetectionPlace" ; 

         /// <summary>
         /// ВИЧ-инфицированный
         /// </summary>
         public const string pKvdPatient = "KvdPatient" ; 

         /// <summary>
         /// Установившее заключение
         /// </summary>
         public const string pDetectionLpu = "DetectionLpu" ; 

         /// <summary>
         /// Key for the DetectionSpec reference, which holds a SPECIALITY. This is a different
         /// field from KvdDetectionSpec, which holds a KVD_DETECTION_SPEC.
         /// </summary>
         public const string pDetectionSpec = "DetectionSpec" ; 

         /// <summary>
         /// Обстоятельства выявления ВИЧ-инфекции
         /// </summary>
         public const string pKvdDetectionCase = "KvdDetectionCase" ; 

         /// <summary>
         /// Key for the DiagnosisDoctor reference, which holds a KVD_DOCTOR.
         /// </summary>
         public const string pDiagnosisDoctor = "DiagnosisDoctor" ; 

         /// <summary>
         /// Направившее ЛПУ
         /// </summary>
         public const string pGuideWire = "GuideWire" ; 

         /// <summary>
         /// Наблюдающее ЛПУ
         /// </summary>
         public const string pObserved = "Observed" ; 

         /// <summary>
         /// Key for the NotifyAddress reference, which holds a PATIENT_ADDRESS.
         /// </summary>
         public const string pNotifyAddress = "NotifyAddress" ; 

         /// <summary>
         /// Социальная группа
         /// </summary>
         public const string pNotifySocialGroup = "NotifySocialGroup" ; 

         /// <summary>
         /// Key for the NotifyChildInstitution reference. Both GetRequiredAttributes and
         /// InternalValidate follow it to the institution's KvdChildInstitutionType.
         /// </summary>
         public const string pNotifyChildInstitution = "NotifyChildInstitution" ; 

         /// <summary>
         /// Социальное положение
         /// </summary>
         public const string pKvdDecreedContingent = "KvdDecreedContingent" ; 

         /// <summary>
         /// Вид извещения
         /// </summary>
         public const string pKvdNotificationType = "KvdNotificationType" ; 

         /// <summary>
         /// Причина прекращения регистрации
         /// </summary>
         public const string pKvdRegStopCause = "KvdRegStopCause" ; 

         /// <summary>
         /// Причина прекращения учета беременности
         /// </summary>
         public const string pKvdPregnantStopCause = "KvdPregnantStopCause" ; 

         /// <summary>
         /// Характер установления диагноза
         /// </summary>
         public const string pKvdDetectionSpec = "KvdDetectionSpec" ; 

         /// <summary>
         /// Должность
         /// </summary>
         public const string pPost = "Post" ; 

         /// <summary>
         /// Key for the KvdWebNotice reference, which is read and written through Value like the
         /// "p" references.
         /// </summary>
         public const string lKvdWebNotice = "KvdWebNotice" ; 

         /// <summary>
         /// Key for the NotifyLabConfirmationLinks child list, which is exposed read-only and
         /// changed in place.
         /// </summary>
         public const string cNotifyLabConfirmationLinks = "NotifyLabConfirmationLinks" ; 

         /// <summary>
         /// Key for a computed total that CalculateAttribute fills by adding
         /// InfectedSexualContacts, HealthySexualContacts and SexualContacts, with null counts
         /// skipped.
         /// </summary>
         public const string aSexualContactsCount = "SexualContactsCount" ; 

         /// <summary>
         /// Key for a computed total that CalculateAttribute fills by adding
         /// InfectedDomesticContacts, HealthyDomesticContacts and DomesticContacts, with null
         /// counts skipped.
         /// </summary>
         public const string aDomesticContactsCount = "DomesticContactsCount" ; 
      #endregion Наименования атрибутов

      /// <summary>
      /// Описание объекта данных. Отображаемое.
      /// </summary>
      public const string ObjectDescription = "Извещение";

      /// <summary>
      /// Описание объекта данных. Системное.
      /// </summary>
      public const string _Entity = "AKUZ.KVD_NOTIFICATION";

      /// <exclude/>
      public const string NotificationNumber = "NotificationNumber";

      /// <summary>
      /// Уведомление об инфицированности ВИЧ. Конструктор.
      /// </summary>
      public KVD_NOTIFICATION()  : base("AKUZ.KVD_NOTIFICATION") {}
      /// <summary>
      /// Уведомление об инфицированности ВИЧ. Конструктор для наследников.
      /// </summary>
      protected KVD_NOTIFICATION(string DataName) : base(DataName) {}
      /// <summary>
      /// Builds an instance bound to an object description, an apartment and a primary key value.
      /// The KernelGetObject override below calls it.
      /// </summary>
      protected KVD_NOTIFICATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
      /// <summary>
      /// Deserialization constructor for the [Serializable] type. It hands the stored state
      /// straight to the base.
      /// </summary>
      protected KVD_NOTIFICATION(SerializationInfo info, StreamingContext context) : base (info, context) {}
      /// <summary>
      /// Makes the kernel's description-based creation produce a KVD_NOTIFICATION. The casts in
      /// GetInstance rely on getting this exact type back.
      /// </summary>
      protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new KVD_NOTIFICATION(od, apartment, pkValue); }
      /// <summary>
      /// Parameterless factory counterpart. It reuses the current DataName, so an instance created
      /// through a derived data name keeps that name.
      /// </summary>
      protected override BaseObject KernelGetObject() { return new KVD_NOTIFICATION(DataName); }

      #region auto-generated

      #region Атрибуты

         /// <summary>
         /// Each StepString wraps one attribute key so it can serve as a path step. siaMkb and
         /// sipNotifyChildInstitution are used in GetRequiredAttributes and InternalValidate, both
         /// to build required-field paths and to key validation errors.
         /// </summary>
         public static readonly StepString siaKvdNotificationID = new StepString(aKvdNotificationID) ; 

         /// <summary>
         /// Номер извещения
         /// </summary>
         public static readonly StepString siaNumber = new StepString(aNumber) ; 

         /// <summary>
         /// Дата извещения
         /// </summary>
         public static readonly StepString siaDate = new StepString(aDate) ; 

         /// <summary>
         /// Дата установки диагноза
         /// </summary>
         public static readonly StepString siaDiagDate = new StepString(aDiagDate) ; 

         /// <summary>
         /// МКБ-10 установившего диагноз
         /// </summary>
         public static readonly StepString siaMkb = new StepString(aMkb) ; 

         /// <summary>
         /// Диагноз
         /// </summary>
         public static readonly StepString siaDiagnosis = new StepString(aDiagnosis) ; 

         /// <summary>
         /// Признак повторного инфицирования
         /// </summary>
         public static readonly StepString siaReinfection = new StepString(aReinfection) ; 

         /// <summary>
         /// Примечание
         /// </summary>
         public static readonly StepString siaNote = new StepString(aNote) ; 

         /// <summary>
         /// Признак судимости
         /// </summary>
         public static readonly StepString siaConviction = new StepString(aConviction) ; 

         /// <summary>
         /// Номер кабинета
         /// </summary>
         public static readonly StepString siaRoom = new StepString(aRoom) ; 

         public static readonly StepString siaVichInfection = new StepString(aVichInfection) ; 

         /// <summary>
         /// Дата прекращения регистрации
         /// </summary>
         public static readonly StepString siaStopRegistrationDate = new StepString(aStopRegistrationDate) ; 

         /// <summary>
         /// Год окончания учета беременности
         /// </summary>
         public static readonly StepString siaPregnantEndYear = new StepString(aPregnantEndYear) ; 

         /// <summary>
         /// МКБ-10
         /// </summary>
         public static readonly StepString siaChildMkb = new StepString(aChildMkb) ; 

         public static readonly StepString siaChildMkbConfitmation = new StepString(aChildMkbConfitmation) ; 

         public static readonly StepString siaChildMkbDeath = new StepString(aChildMkbDeath) ; 

         public static readonly StepString siaWomanHealed = new StepString(aWomanHealed) ; 

         public static readonly StepString siaCreationDate = new StepString(aCreationDate) ; 

         /// <summary>
         /// Количество ВИЧ-инфицированных половых контактов
         /// </summary>
         public static readonly StepString siaInfectedSexualContacts = new StepString(aInfectedSexualContacts) ; 

         /// <summary>
         /// Количество ВИЧ-инфицированных быт. контактов
         /// </summary>
         public static readonly StepString siaInfectedDomesticContacts = new StepString(aInfectedDomesticContacts) ; 

         /// <summary>
         /// Количество неинфицированных половых контактов
         /// </summary>
         public static readonly StepString siaHealthySexualContacts = new StepString(aHealthySexualContacts) ; 

         /// <summary>
         /// Количество неинфицированных быт. контактов
         /// </summary>
         public static readonly StepString siaHealthyDomesticContacts = new StepString(aHealthyDomesticContacts) ; 

         /// <summary>
         /// Количество половых контактов с неустановленным статусом ВИЧ-инфицированности
         /// </summary>
         public static readonly StepString siaSexualContacts = new StepString(aSexualContacts) ; 

         /// <summary>
         /// Количество быт. контактов с неустановленным статусом ВИЧ-инфицированности
         /// </summary>
         public static readonly StepString siaDomesticContacts = new StepString(aDomesticContacts) ; 

         /// <summary>
         /// Возможный путь инфицирования
         /// </summary>
         public static readonly StepString sichTransmissionWay = new StepString(chTransmissionWay) ; 

         public static readonly StepString sichPregnancy = new StepString(chPregnancy) ; 

         public static readonly StepString sichChildInfo = new StepString(chChildInfo) ; 

         public static readonly StepString sichChildHealType = new StepString(chChildHealType) ; 

         /// <summary>
         /// Место выявления инфицированности
         /// </summary>
         public static readonly StepString sichDetectionPlace = new StepString(chDetectionPlace) ; 

         /// <summary>
         /// ВИЧ-инфицированный
         /// </summary>
         public static readonly StepString sipKvdPatient = new StepString(pKvdPatient) ; 

         /// <summary>
         /// Установившее заключение
         /// </summary>
         public static readonly StepString sipDetectionLpu = new StepString(pDetectionLpu) ; 

         public static readonly StepString sipDetectionSpec = new StepString(pDetectionSpec) ; 

         /// <summary>
         /// Обстоятельства выявления ВИЧ-инфекции
         /// </summary>
         public static readonly StepString sipKvdDetectionCase = new StepString(pKvdDetectionCase) ; 

         public static readonly StepString sipDiagnosisDoctor = new StepString(pDiagnosisDoctor) ; 

         /// <summary>
         /// Направившее ЛПУ
         /// </summary>
         public static readonly StepString sipGuideWire = new StepString(pGuideWire) ; 

         /// <summary>
         /// Наблюдающее ЛПУ
         /// </summary>
         public static readonly StepString sipObserved = new StepString(pObserved) ; 

         public static readonly StepString sipNotifyAddress = new StepString(pNotifyAddress) ; 

         /// <summary>
         /// Социальная группа
         /// </summary>
         public static readonly StepString sipNotifySocialGroup = new StepString(pNotifySocialGroup) ; 

         public static readonly StepString sipNotifyChildInstitution = new StepString(pNotifyChildInstitution) ; 

         /// <summary>
         /// Социальное положение
         /// </summary>
         public static readonly StepString sipKvdDecreedContingent = new StepString(pKvdDecreedContingent) ; 

         /// <summary>
         /// Вид извещения
         /// </summary>
         public static readonly StepString sipKvdNotificationType = new StepString(pKvdNotificationType) ; 

         /// <summary>
         /// Причина прекращения регистрации
         /// </summary>
         public static readonly StepString sipKvdRegStopCause = new StepString(pKvdRegStopCause) ; 

         /// <summary>
         /// Причина прекращения учета беременности
         /// </summary>
         public static readonly StepString sipKvdPregnantStopCause = new StepString(pKvdPregnantStopCause) ; 

         /// <summary>
         /// Характер установления диагноза
         /// </summary>
         public static readonly StepString sipKvdDetectionSpec = new StepString(pKvdDetectionSpec) ; 

         /// <summary>
         /// Должность
         /// </summary>
         public static readonly StepString sipPost = new StepString(pPost) ; 

         public static readonly StepString silKvdWebNotice = new StepString(lKvdWebNotice) ; 

         public static readonly StepString sicNotifyLabConfirmationLinks = new StepString(cNotifyLabConfirmationLinks) ; 

         public static readonly StepString siaSexualContactsCount = new StepString(aSexualContactsCount) ; 

         public static readonly StepString siaDomesticContactsCount = new StepString(aDomesticContactsCount) ; 
      #endregion Атрибуты

      #region Методы
         /// <summary>
         /// Without an apartment, it uses the inherited static lookup by _Entity; with one, it asks
         /// that apartment. isNew is passed through unchanged, and the result is cast to
         /// KVD_NOTIFICATION. A call with no arguments binds to this overload with isNew = true,
         /// because the other overload needs a key.
         /// </summary>
         public static KVD_NOTIFICATION GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null)
               return (KVD_NOTIFICATION)GetInstance(_Entity, isNew);
            else
               return (KVD_NOTIFICATION)(apartment.GetInstance(_Entity, isNew));
         }
         /// <summary>
         /// Loads by primary key, taking the same apartment or static route as the overload above.
         /// A null result passes through the cast as null, while a result of another type throws
         /// InvalidCastException.
         /// </summary>
         public static KVD_NOTIFICATION GetInstance(object primaryKey, Apartment apartment = null) {
            if(apartment == null)
               return (KVD_NOTIFICATION)GetInstance(_Entity, primaryKey);
            else
               return (KVD_NOTIFICATION)(apartment.GetInstance(_Entity, primaryKey));
         }
      #endregion Методы

      #region Свойства

         /// <summary>
         /// The field properties return the field object itself, not its value. Callers read or set
         /// .Value and check IsNull on it.
         /// </summary>
         public GuidField KvdNotificationID {
            get { return (GuidField)Fields[aKvdNotificationID]; }
         }

         /// <summary>
         /// Номер извещения
         /// </summary>
         public IntField Number {
            // Initialize fills this from GEN_NUMBERS.
            get { return (IntField)Fields[aNumber]; }
         }

         /// <summary>
         /// Дата извещения
         /// </summary>
         public DateTimeField Date {
            // Initialize sets this to today's date with the time part cut off.
            get { return (DateTimeField)Fields[aDate]; }
         }

         /// <summary>
         /// Дата установки диагноза
         /// </summary>
         public DateTimeField DiagDate {
            get { return (DateTimeField)Fields[aDiagDate]; }
         }

         /// <summary>
         /// МКБ-10 установившего диагноз
         /// </summary>
         public StringField Mkb {
            get { return (StringField)Fields[aMkb]; }
         }

         /// <summary>
         /// Диагноз
         /// </summary>
         public StringField Diagnosis {
            get { return (StringField)Fields[aDiagnosis]; }
         }

         /// <summary>
         /// Признак повторного инфицирования
         /// </summary>
         public BoolField Reinfection {
            // Initialize sets this to false, so it is never null at the start.
            get { return (BoolField)Fields[aReinfection]; }
         }

         /// <summary>
         /// Примечание
         /// </summary>
         public StringField Note {
            get { return (StringField)Fields[aNote]; }
         }

         /// <summary>
         /// Признак судимости
         /// </summary>
         public BoolField Conviction {
            get { return (BoolField)Fields[aConviction]; }
         }

         /// <summary>
         /// Номер кабинета
         /// </summary>
         public StringField Room {
            get { return (StringField)Fields[aRoom]; }
         }

         /// <summary>
         /// Initialize sets this to false.
         /// </summary>
         public BoolField VichInfection {
            get { return (BoolField)Fields[aVichInfection]; }
         }

         /// <summary>
         /// Дата прекращения регистрации
         /// </summary>
         public DateTimeField StopRegistrationDate {
            get { return (DateTimeField)Fields[aStopRegistrationDate]; }
         }

         /// <summary>
         /// Год окончания учета беременности
         /// </summary>
         public IntField PregnantEndYear {
            get { return (IntField)Fields[aPregnantEndYear]; }
         }

         /// <summary>
         /// МКБ-10
         /// </summary>
         public StringField ChildMkb {
            get { return (StringField)Fields[aChildMkb]; }
         }

         /// <summary>
         /// Initialize sets this to false.
         /// </summary>
         public BoolField ChildMkbConfitmation {
            get { return (BoolField)Fields[aChildMkbConfitmation]; }
         }

         public BoolField ChildMkbDeath {
            get { return (BoolField)Fields[aChildMkbDeath]; }
         }

         public BoolField WomanHealed {
            get { return (BoolField)Fields[aWomanHealed]; }
         }

         /// <summary>
         /// Holds the full timestamp from LocalConfiguration.GetDateTime() set in Initialize.
         /// </summary>
         public DateTimeField CreationDate {
            get { return (DateTimeField)Fields[aCreationDate]; }
         }

         /// <summary>
         /// Количество ВИЧ-инфицированных половых контактов
         /// </summary>
         public IntField InfectedSexualContacts {
            // One of the three terms of SexualContactsCount; a null value adds nothing to the
            // total.
            get { return (IntField)Fields[aInfectedSexualContacts]; }
         }

         /// <summary>
         /// Количество ВИЧ-инфицированных быт. контактов
         /// </summary>
         public IntField InfectedDomesticContacts {
            // One of the three terms of DomesticContactsCount; a null value adds nothing to the
            // total.
            get { return (IntField)Fields[aInfectedDomesticContacts]; }
         }

         /// <summary>
         /// Количество неинфицированных половых контактов
         /// </summary>
         public IntField HealthySexualContacts {
            get { return (IntField)Fields[aHealthySexualContacts]; }
         }

         /// <summary>
         /// Количество неинфицированных быт. контактов
         /// </summary>
         public IntField HealthyDomesticContacts {
            get { return (IntField)Fields[aHealthyDomesticContacts]; }
         }

         /// <summary>
         /// Количество половых контактов с неустановленным статусом ВИЧ-инфицированности
         /// </summary>
         public IntField SexualContacts {
            // Third term of SexualContactsCount, next to the infected and healthy counts.
            get { return (IntField)Fields[aSexualContacts]; }
         }

         /// <summary>
         /// Количество быт. контактов с неустановленным статусом ВИЧ-инфицированности
         /// </summary>
         public IntField DomesticContacts {
            // Third term of DomesticContactsCount.
            get { return (IntField)Fields[aDomesticContacts]; }
         }

         /// <summary>
         /// Возможный путь инфицирования
         /// </summary>
         public ChoiceField TransmissionWay {
            // Holds one of the integer options listed in _TransmissionWay.
            get { return (ChoiceField)Fields[chTransmissionWay]; }
         }

         public ChoiceField Pregnancy {
            get { return (ChoiceField)Fields[chPregnancy]; }
         }

         /// <summary>
         /// Initialize sets this to 0; _ChildInfo lists the allowed options.
         /// </summary>
         public ChoiceField ChildInfo {
            get { return (ChoiceField)Fields[chChildInfo]; }
         }

         /// <summary>
         /// Initialize sets this to 0; _ChildHealType lists the allowed options.
         /// </summary>
         public ChoiceField ChildHealType {
            get { return (ChoiceField)Fields[chChildHealType]; }
         }

         /// <summary>
         /// Место выявления инфицированности
         /// </summary>
         public ChoiceField DetectionPlace {
            // Holds one of the integer options listed in _DetectionPlace.
            get { return (ChoiceField)Fields[chDetectionPlace]; }
         }

         /// <summary>
         /// ВИЧ-инфицированный
         /// </summary>
         public KVD_PATIENT KvdPatient {
            // The reference properties cast Fields[...].Value to the referenced type, so an unset
            // field returns null. The setters write the object directly into the field.
            get { return (KVD_PATIENT)Fields[pKvdPatient].Value; }
            set { Fields[pKvdPatient].Value = value; }
         }

         /// <summary>
         /// Установившее заключение
         /// </summary>
         public KVD_LPU DetectionLpu {
            get { return (KVD_LPU)Fields[pDetectionLpu].Value; }
            set { Fields[pDetectionLpu].Value = value; }
         }

         /// <summary>
         /// Separate from KvdDetectionSpec further down; the two use different keys and types.
         /// </summary>
         public SPECIALITY DetectionSpec {
            get { return (SPECIALITY)Fields[pDetectionSpec].Value; }
            set { Fields[pDetectionSpec].Value = value; }
         }

         /// <summary>
         /// Обстоятельства выявления ВИЧ-инфекции
         /// </summary>
         public KVD_DETECTION_CASE KvdDetectionCase {
            get { return (KVD_DETECTION_CASE)Fields[pKvdDetectionCase].Value; }
            set { Fields[pKvdDetectionCase].Value = value; }
         }

         public KVD_DOCTOR DiagnosisDoctor {
            get { return (KVD_DOCTOR)Fields[pDiagnosisDoctor].Value; }
            set { Fields[pDiagnosisDoctor].Value = value; }
         }

         /// <summary>
         /// Направившее ЛПУ
         /// </summary>
         public KVD_LPU GuideWire {
            get { return (KVD_LPU)Fields[pGuideWire].Value; }
            set { Fields[pGuideWire].Value = value; }
         }

         /// <summary>
         /// Наблюдающее ЛПУ
         /// </summary>
         public KVD_LPU Observed {
            get { return (KVD_LPU)Fields[pObserved].Value; }
            set { Fields[pObserved].Value = value; }
         }

         public PATIENT_ADDRESS NotifyAddress {
            get { return (PATIENT_ADDRESS)Fields[pNotifyAddress].Value; }
            set { Fields[pNotifyAddress].Value = value; }
         }

         /// <summary>
         /// Социальная группа
         /// </summary>
         public KVD_SOCIAL_GROUP NotifySocialGroup {
            get { return (KVD_SOCIAL_GROUP)Fields[pNotifySocialGroup].Value; }
            set { Fields[pNotifySocialGroup].Value = value; }
         }

         /// <summary>
         /// May be null and still pass validation. If it is set, its KvdChildInstitutionType must
         /// also be set, or InternalValidate reports an error on this field.
         /// </summary>
         public KVD_CHILD_INSTITUTION NotifyChildInstitution {
            get { return (KVD_CHILD_INSTITUTION)Fields[pNotifyChildInstitution].Value; }
            set { Fields[pNotifyChildInstitution].Value = value; }
         }

         /// <summary>
         /// Социальное положение
         /// </summary>
         public KVD_DECREED_CONTINGENT KvdDecreedContingent {
            get { return (KVD_DECREED_CONTINGENT)Fields[pKvdDecreedContingent].Value; }
            set { Fields[pKvdDecreedContingent].Value = value; }
         }

         /// <summary>
         /// Вид извещения
         /// </summary>
         public KVD_NOTIFICATION_TYPE KvdNotificationType {
            get { return (KVD_NOTIFICATION_TYPE)Fields[pKvdNotificationType].Value; }
            set { Fields[pKvdNotificationType].Value = value; }
         }

         /// <summary>
         /// Причина прекращения регистрации
         /// </summary>
         public KVD_REG_STOP_CAUSE KvdRegStopCause {
            get { return (KVD_REG_STOP_CAUSE)Fields[pKvdRegStopCause].Value; }
            set { Fields[pKvdRegStopCause].Value = value; }
         }

         /// <summary>
         /// Причина прекращения учета беременности
         /// </summary>
         public KVD_PREGNANT_STOP_CAUSE KvdPregnantStopCause {
            get { return (KVD_PREGNANT_STOP_CAUSE)Fields[pKvdPregnantStopCause].Value; }
            set { Fields[pKvdPregnantStopCause].Value = value; }
         }

         /// <summary>
         /// Характер установления диагноза
         /// </summary>
         public KVD_DETECTION_SPEC KvdDetectionSpec {
            get { return (KVD_DETECTION_SPEC)Fields[pKvdDetectionSpec].Value; }
            set { Fields[pKvdDetectionSpec].Value = value; }
         }

         /// <summary>
         /// Должность
         /// </summary>
         public POST Post {
            // Initialize fills this from LocalConfiguration.CurrentPost.
            get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
         }

         public KVD_WEB_NOTICE KvdWebNotice {
            get { return (KVD_WEB_NOTICE)Fields[lKvdWebNotice].Value; }
            set { Fields[lKvdWebNotice].Value = value; }
         }

         /// <summary>
         /// Has no setter. Links are added to or removed from the returned list itself.
         /// </summary>
         public ChildList NotifyLabConfirmationLinks {
            get { return (ChildList)Fields[cNotifyLabConfirmationLinks]; }
         }
      #endregion Свойства

      #region Перечисления

         /// <summary>
         /// The choice constants are bare numbers named after their values. _TransmissionWay and
         /// _Pregnancy start at 1, while _ChildInfo, _ChildHealType and _DetectionPlace start at 0.
         /// </summary>
         public static class _TransmissionWay {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
         }

         public static class _Pregnancy {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
         }

         /// <summary>
         /// 0 is the value Initialize assigns to ChildInfo.
         /// </summary>
         public static class _ChildInfo {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
         }

         /// <summary>
         /// 0 is the value Initialize assigns to ChildHealType.
         /// </summary>
         public static class _ChildHealType {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
         }

         /// <summary>
         /// Options for DetectionPlace; Initialize assigns it no starting value.
         /// </summary>
         public static class _DetectionPlace {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
         }
      #endregion Перечисления
      #endregion auto-generated
      /// <summary>
      /// base.Initialize runs first, so the base's setup comes before these defaults, and any value
      /// the base gives to these same fields is overwritten.
      /// </summary>
      protected override void Initialize() {
         base.Initialize();

         // Asks GEN_NUMBERS for a number keyed by the entity name and the NotificationNumber
         // counter name. A different counter name would draw from a different sequence key.
         Number.Value = GEN_NUMBERS.GenerateNumber(_Entity, NotificationNumber);
         // Takes only the date part of the configured clock. For example, 14:35 on some day
         // becomes 00:00 on that same day.
         Date.Value = LocalConfiguration.GetDateTime().Date;
         // The flags start as false rather than null, so later code can read their Value without a
         // null check.
         Reinfection.Value = false;
         Conviction.Value = false;
         VichInfection.Value = false;
         ChildMkbConfitmation.Value = false;
         ChildMkbDeath.Value = false;
         // 0 matches _ChildInfo._0; the same holds for ChildHealType on the next line.
         ChildInfo.Value = 0;
         ChildHealType.Value = 0;
         WomanHealed.Value = false;
         // Assigns the reference through the property setter rather than a field's Value.
         Post = LocalConfiguration.CurrentPost;
         // Reads the clock a second time and keeps the time of day, unlike Date.
         CreationDate.Value = LocalConfiguration.GetDateTime();

      }

      /// <summary>
      /// Adds a group of required paths only when the context is a ValidationContext; for any other
      /// context the base result comes back unchanged. The group mirrors the two checks in
      /// InternalValidate.
      /// </summary>
      public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
         PathsCollection result = base.GetRequiredAttributes(context);
         if (context is ValidationContext) {
            PathsCollection paths = new PathsCollection();
            paths.Add(siaMkb);
            // A two-step path: from this notification to its child institution, then to that
            // institution's KvdChildInstitutionType.
            paths.Add(new Path(new ILexem[] { sipNotifyChildInstitution, KVD_CHILD_INSTITUTION.sipKvdChildInstitutionType }));
            result.Add(paths);
         }
         return result;
      }

      /// <summary>
      /// Fills computed fields, dispatching on the attribute name from the field's description.
      /// Each total starts at 0 and adds only the counts that are not null. For example, infected
      /// 2, healthy null and unknown 3 give 5, and all three null give 0, so the result is never
      /// null.
      /// </summary>
      protected override void CalculateAttribute(IObjectField of, StepString step) {
         switch (((IAttribute)of.Description).Name) {
            case aSexualContactsCount: {
               int result = 0;
               if (!this.InfectedSexualContacts.IsNull) {
                  // Addition runs in C#'s default unchecked context unless the build enables
                  // checking, so extremely large counts would wrap instead of throwing.
                  result += InfectedSexualContacts.Value;
               }
               if (!this.HealthySexualContacts.IsNull) {
                  result += HealthySexualContacts.Value;
               }
               if (!this.SexualContacts.IsNull) {
                  result += SexualContacts.Value;
               }
               // The sum is written into the field being calculated, not into a property of this
               // class.
               of.Value = result;
               break;
            }
            // Same pattern as the sexual-contact total, using the three domestic counts.
            case aDomesticContactsCount: {
               int result = 0;
               if (!this.InfectedDomesticContacts.IsNull) {
                  result += InfectedDomesticContacts.Value;
               }
               if (!this.HealthyDomesticContacts.IsNull) {
                  result += HealthyDomesticContacts.Value;
               }
               if (!this.DomesticContacts.IsNull) {
                  result += DomesticContacts.Value;
               }
               of.Value = result;
               break;
            }
            // Any other computed attribute goes to the base implementation.
            default: {
               base.CalculateAttribute(of, step);
               break;
            }
         }
      }

      /// <summary>
      /// Adds to the base error collection rather than replacing it. Each error is stored under
      /// (this object, attribute step), so it is tied to the Mkb field or the
      /// NotifyChildInstitution field.
      /// </summary>
      protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
         ValidateErrorsCollection result = base.InternalValidate(context);
         // A missing MKB code always produces an error, whatever the other fields hold.
         if (this.Mkb.IsNull) {
            result[this, siaMkb] = "Поле МКБ обязательное поле.";
         }
         // The null check comes first, so && short-circuits and an empty reference is not
         // dereferenced. Only an institution that is set but has no type is rejected.
         if (NotifyChildInstitution != null && NotifyChildInstitution.KvdChildInstitutionType == null) {
            result[this, sipNotifyChildInstitution] = "Установите тип ДДУ учреждения.";
         }
         return result;
      }

      /// <summary>
      /// Registers the default "open form" process command for this object in every command group
      /// via AddToAll. The command gets an icon loaded by assembly name and resource path.
      /// </summary>
      public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
         collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context)),
                             "VCLib.Client",
                             "VCLib.Client.DbControls.Icons.Properties.ico");
      }
   }
}
