/*
 * Defines a referral record, incoming or outgoing according to SendStatus. It holds patient,
 * sender, receiver, diagnosis and service details as plain strings, codes and dates, plus
 * references to an ambulance call card and an ambulance entry. Every value is read by attribute
 * name through the base Fields collection. The GetInstance factories and the KernelGetObject
 * overrides create instances by entity name, as in the quota entities. The class overrides neither
 * Initialize nor validation, so defaults and checks are the base's. DefineCommands offers only
 * opening the form.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
   // Направление из другого МО
   [Serializable]
   public class REFERRAL_DATA : AKUZDataObject
   {
      /// <summary>
      /// Each constant is the key that a property below passes to Fields. "ch" names are read as
      /// ChoiceFields, and "p" names as references through Value.
      /// </summary>
      public const string aReferralDataID = "ReferralDataID"; // Id записи
      public const string aPatientFio = "PatientFio"; // Пациент ФИО
      public const string aPatientGenderCode = "PatientGenderCode"; // Пациент пол (код)
      public const string aPatientBirthDate = "PatientBirthDate"; // Пациент дата рождения
      public const string aPatientSnils = "PatientSnils"; // Пациент снилс
      public const string aPatientPhoneNumber = "PatientPhoneNumber"; // Пациент телефонный номер
      /// <summary>
      /// The receiving organisation's code and name are stored as plain strings, separately from
      /// the pReceiverMo reference; the sender fields below follow the same pattern.
      /// </summary>
      public const string aReceiverMoOid = "ReceiverMoOid"; // МО назначения (код МО)
      public const string aReceiverMoName = "ReceiverMoName"; // МО назначения (наименование)
      public const string aMkbDiagnosisName = "MkbDiagnosisName"; // Предварительный основной диагноз по МКБ 10
      public const string aServiceCode = "ServiceCode"; // Код медицинской услуги
      public const string aServiceName = "ServiceName"; // Наименование медицинской услуги
      public const string aSenderMoOid = "SenderMoOid"; // МО отправитель (код)
      public const string aSenderMoName = "SenderMoName"; // МО отправитель (наименование)
      public const string aSenderDoctorFio = "SenderDoctorFio"; // Фио врача отправителя
      public const string aSenderDoctorSpecialityCode = "SenderDoctorSpecialityCode"; // Код специальности врача отправителя
      public const string aCancelReason = "CancelReason"; // Причина отмены
      public const string aSendError = "SendError"; // Последняя ошибка отправки
      public const string aRequestID = "RequestID"; // Идентификатор заявки
      public const string aCreateDate = "CreateDate"; // Дата создания записи
      public const string aTicketDateTime = "TicketDateTime"; // Дата и время талона
      public const string chStatus = "Status"; // Статус записи
      public const string chSendStatus = "SendStatus"; // Направление отмены
      public const string pReceiverMo = "ReceiverMo"; // Получатель
      public const string pSenderMo = "SenderMo"; // Отправитель
      public const string pAmbulanceCard = "AmbulanceCard"; // Карта вызова
      public const string pEntryAmbulance = "EntryAmbulance"; // Запись скорой помощи

      /// <summary>
      /// Path forms of the names above, for code that addresses these attributes by path rather
      /// than through the properties.
      /// </summary>
      public static readonly StepString siaReferralDataID = new StepString(aReferralDataID);
      public static readonly StepString siaPatientFio = new StepString(aPatientFio);
      public static readonly StepString siaPatientGenderCode = new StepString(aPatientGenderCode);
      public static readonly StepString siaPatientBirthDate = new StepString(aPatientBirthDate);
      public static readonly StepString siaPatientSnils = new StepString(aPatientSnils);
      public static readonly StepString siaPatientPhoneNumber = new StepString(aPatientPhoneNumber);
      public static readonly StepString siaReceiverMoOid = new StepString(aReceiverMoOid);
      public static readonly StepString siaReceiverMoName = new StepString(aReceiverMoName);
      public static readonly StepString siaMkbDiagnosisName = new StepString(aMkbDiagnosisName);
      public static readonly StepString siaServiceCode = new StepString(aServiceCode);
      public static readonly StepString siaServiceName = new StepString(aServiceName);
      public static readonly StepString siaSenderMoOid = new StepString(aSenderMoOid);
      public static readonly StepString siaSenderMoName = new StepString(aSenderMoName);
      public static readonly StepString siaSenderDoctorFio = new StepString(aSenderDoctorFio);
      public static readonly StepString siaSenderDoctorSpecialityCode = new StepString(aSenderDoctorSpecialityCode);
      public static readonly StepString siaCancelReason = new StepString(aCancelReason);
      public static readonly StepString siaSendError = new StepString(aSendError);
      public static readonly StepString siaRequestID = new StepString(aRequestID);
      public static readonly StepString siaCreateDate = new StepString(aCreateDate);
      public static readonly StepString siaTicketDateTime = new StepString(aTicketDateTime);
      public static readonly StepString sichStatus = new StepString(chStatus);
      public static readonly StepString sichSendStatus = new StepString(chSendStatus);
      public static readonly StepString sipReceiverMo = new StepString(pReceiverMo);
      public static readonly StepString sipSenderMo = new StepString(pSenderMo);
      public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
      public static readonly StepString sipEntryAmbulance = new StepString(pEntryAmbulance);

      /// <summary>
      /// Both direction codes start at 1, so 0 is not a valid direction.
      /// </summary>
      public static class _SendStatus
      {
         public const int _1 = 1; // ВХОДЯЩЕЕ
         public const int _2 = 2; // ИСХОДЯЩЕЕ
      }

      /// <summary>
      /// Codes stored in Status. Nothing in this class moves a record from one code to another, so
      /// the values are only a numbering.
      /// </summary>
      public static class _Status
      {
         public const int _0 = 0; // Неверифицированная запись
         public const int _1 = 1; // Верифицированная запись отправлена в МТО
         public const int _2 = 2; // Принята в МТО
         public const int _3 = 3; // Отказ в обслуживании
      }

      /// <summary>
      /// Создать экземпляр
      /// </summary>
      /// <param name="isNew">Идентификатор создания нового объекта</param>
      public static REFERRAL_DATA GetInstance(bool isNew = true, Apartment apartment = null)
      {
         // When an apartment is given, it creates the object; otherwise the inherited static
         // factory does, from _Entity. A bool argument binds to this overload, not to the
         // primaryKey one.
         if(apartment == null)
         {
            // The cast throws InvalidCastException if the factory returns another class for this
            // entity name.
            return (REFERRAL_DATA)GetInstance(_Entity, isNew);
         }
         else
         {
            return (REFERRAL_DATA)apartment.GetInstance(_Entity, isNew);
         }
      }

      /// <summary>
      /// Загрузить по первичному ключу
      /// </summary>
      /// <param name="primaryKey">Первичный ключ объекта</param>
      public static REFERRAL_DATA GetInstance(object primaryKey, Apartment apartment = null)
      {
         // Uses the same routing, but looks up an existing object by primary key.
         if(apartment == null)
         {
            return (REFERRAL_DATA)GetInstance(_Entity, primaryKey);
         }
         else
         {
            return (REFERRAL_DATA)apartment.GetInstance(_Entity, primaryKey);
         }
      }

      public const string ObjectDescription = "Направление из другого МО";
      /// <summary>
      /// The entity name shared by both factories and the public constructor's base call.
      /// </summary>
      public const string _Entity = "AKUZ.REFERRAL_DATA";

      public REFERRAL_DATA()
         : base("AKUZ.REFERRAL_DATA")
      {
      }

      /// <summary>
      /// Конструктор для наследования
      /// </summary>
      protected REFERRAL_DATA(string DataName)
         : base(DataName)
      {
      }

      /// <summary>
      /// Конструктор для указания аппартамента
      /// </summary>
      protected REFERRAL_DATA(IObjectDescription od, Apartment apartment, object pkValue)
         : base(od, apartment, pkValue)
      {
      }

      /// <summary>
      /// Конструктор для сериализации
      /// </summary>
      protected REFERRAL_DATA(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
      }

      /// <summary>
      /// These overrides return REFERRAL_DATA instances, so base code creating objects through them
      /// gets this class. The parameterless override carries over the current DataName.
      /// </summary>
      protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
      {
         return new REFERRAL_DATA(od, apartment, pkValue);
      }

      protected override BaseObject KernelGetObject()
      {
         return new REFERRAL_DATA(DataName);
      }

      // Id записи
      public GuidField ReferralDataID
      {
         get
         {
            // The GuidField itself is returned; read or set the id through its Value.
            return ((GuidField)Fields[aReferralDataID]);
         }
      }

      // Пациент ФИО
      public StringField PatientFio
      {
         get
         {
            return ((StringField)Fields[aPatientFio]);
         }
      }

      // Пациент пол (код)
      public StringField PatientGenderCode
      {
         get
         {
            // The gender is kept as a text code, not as a ChoiceField like Status.
            return ((StringField)Fields[aPatientGenderCode]);
         }
      }

      // Пациент дата рождения
      public DateTimeField PatientBirthDate
      {
         get
         {
            return ((DateTimeField)Fields[aPatientBirthDate]);
         }
      }

      // Пациент снилс
      public StringField PatientSnils
      {
         get
         {
            return ((StringField)Fields[aPatientSnils]);
         }
      }

      // Пациент телефонный номер
      public StringField PatientPhoneNumber
      {
         get
         {
            return ((StringField)Fields[aPatientPhoneNumber]);
         }
      }

      // МО назначения (код МО)
      public StringField ReceiverMoOid
      {
         get
         {
            return ((StringField)Fields[aReceiverMoOid]);
         }
      }

      // МО назначения (наименование)
      public StringField ReceiverMoName
      {
         get
         {
            return ((StringField)Fields[aReceiverMoName]);
         }
      }

      // Предварительный основной диагноз по МКБ 10
      public StringField MkbDiagnosisName
      {
         get
         {
            return ((StringField)Fields[aMkbDiagnosisName]);
         }
      }

      // Код медицинской услуги
      public IntField ServiceCode
      {
         get
         {
            // Unlike the organisation and speciality codes, which are StringFields, the service
            // code is an IntField.
            return ((IntField)Fields[aServiceCode]);
         }
      }

      // Наименование медицинской услуги
      public StringField ServiceName
      {
         get
         {
            return ((StringField)Fields[aServiceName]);
         }
      }

      // МО отправитель (код)
      public StringField SenderMoOid
      {
         get
         {
            return ((StringField)Fields[aSenderMoOid]);
         }
      }

      // МО отправитель (наименование)
      public StringField SenderMoName
      {
         get
         {
            return ((StringField)Fields[aSenderMoName]);
         }
      }

      // Фио врача отправителя
      public StringField SenderDoctorFio
      {
         get
         {
            return ((StringField)Fields[aSenderDoctorFio]);
         }
      }

      // Код специальности врача отправителя
      public StringField SenderDoctorSpecialityCode
      {
         get
         {
            return ((StringField)Fields[aSenderDoctorSpecialityCode]);
         }
      }

      // Причина отмены
      public StringField CancelReason
      {
         get
         {
            return ((StringField)Fields[aCancelReason]);
         }
      }

      // Последняя ошибка отправки
      public StringField SendError
      {
         get
         {
            return ((StringField)Fields[aSendError]);
         }
      }

      // Идентификатор заявки
      public GuidField RequestID
      {
         get
         {
            return ((GuidField)Fields[aRequestID]);
         }
      }

      // Дата создания записи
      public DateTimeField CreateDate
      {
         get
         {
            // This class does not fill the creation date, since it has no Initialize override.
            return ((DateTimeField)Fields[aCreateDate]);
         }
      }

      // Дата и время талона
      public DateTimeField TicketDateTime
      {
         get
         {
            return ((DateTimeField)Fields[aTicketDateTime]);
         }
      }

      #region Enumerations

      public ChoiceField Status
      {
         get
         {
            // Holds one of the _Status codes.
            return ((ChoiceField)Fields[chStatus]);
         }
      }

      public ChoiceField SendStatus
      {
         get
         {
            // Holds one of the _SendStatus codes.
            return ((ChoiceField)Fields[chSendStatus]);
         }
      }
      #endregion // Enumerations

      // Карта вызова
      public AMBULANCE_CARD AmbulanceCard
      {
         get
         {
            // Unwraps the reference from Value, so an unset field casts to null; the setter stores
            // the given object, or null, as the field value.
            return ((AMBULANCE_CARD)Fields[pAmbulanceCard].Value);
         }
         set
         {
            Fields[pAmbulanceCard].Value = value;
         }
      }

      // Запись скорой помощи
      public ENTRY_AMBULANCE EntryAmbulance
      {
         get
         {
            return ((ENTRY_AMBULANCE)Fields[pEntryAmbulance].Value);
         }
         set
         {
            Fields[pEntryAmbulance].Value = value;
         }
      }


      /// <summary>
      /// Adds a single default Open command, which opens this object's form, for every target.
      /// Unlike QUOTA_RULE, no command for creating a new record is registered.
      /// </summary>
      public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
      {
         collection.AddToAll
         (
            ProcessCommand.CreateForObjectDefault
            (
               BaseObject.OpenFormCommandName,
               OpenFormProcess.Create(this, false, context),
               ProcessCommandPurpose.Open
            ),
            "VCLib.Client",
            "VCLib.Client.DbControls.Icons.Properties.ico"
         );
      }
   } // REFERRAL_DATA
}
