// GeneratedCodeVersion: 0.12.10
namespace AKUZ.Entities
{
  using System;
  using PriteTra.Common;
  using PriteTra.Common.Fields;
  using PriteTra.Description;
  using PriteTra.Entities;
  using PriteTra.Expression;
  using VCLib.Entities;

  /// <summary>
  /// Причина изменения ключевых атрибутов 
  /// </summary>
  [Serializable]
  public class PATIENT_FIELD_EDIT_REASON : AKUZDataObject
  {
    /// <summary>
    /// Create constructor.
    /// </summary>
    public PATIENT_FIELD_EDIT_REASON() : base(@"AKUZ.PATIENT_FIELD_EDIT_REASON")
    {
    }

    /// <summary>
    /// Property constructor.
    /// </summary>
    protected PATIENT_FIELD_EDIT_REASON(string DataName) : base(DataName)
    {
    }

    /// <summary>
    /// Loading constructor used by KernelGetObject.
    /// </summary>
    protected PATIENT_FIELD_EDIT_REASON(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Restore serialized object constructor.
    /// </summary>
    protected PATIENT_FIELD_EDIT_REASON(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }

    #region Абстрактные методы
    /// <summary>
    /// Must return this concrete type so that loaded records expose the typed properties.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
    {
      return new PATIENT_FIELD_EDIT_REASON(od, apartment, pkValue);
    }
    
    /// <summary>
    /// Keeps the current DataName for the new instance.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new PATIENT_FIELD_EDIT_REASON(DataName);
    }
    #endregion

    /// <summary>
    /// These names must match the stored attribute names. The a constants key the Fields lookups
    /// below, so both must change together.
    /// </summary>
    public static readonly StepString siaPatientFieldEditReasonID = new StepString("PatientFieldEditReasonID");
    public static readonly StepString siaEditDate = new StepString("EditDate");
    public static readonly StepString siaReason = new StepString("Reason");
    public static readonly StepString siaOldValue = new StepString("OldValue");
    public static readonly StepString siaNewValue = new StepString("NewValue");
    public const String aPatientFieldEditReasonID = "PatientFieldEditReasonID";
    public const String aEditDate = "EditDate";
    public const String aReason = "Reason";
    public const String aOldValue = "OldValue";
    public const String aNewValue = "NewValue";
    /// <summary>
    /// Первичный ключ. Не имеет смысла
    /// </summary>
    public GuidField PatientFieldEditReasonID
    {
      // The explicit cast throws InvalidCastException if the field is described with another type.
      get { return ((GuidField) Fields[aPatientFieldEditReasonID]); }
    }

    /// <summary>
    /// Дата внесения изменений
    /// </summary>
    public DateTimeField EditDate
    {
      get { return ((DateTimeField) Fields[aEditDate]); }
    }

    /// <summary>
    /// Причина внесения изменений
    /// </summary>
    public StringField Reason
    {
      get { return ((StringField) Fields[aReason]); }
    }

    /// <summary>
    /// Старое значение
    /// </summary>
    public StringField OldValue
    {
      // Both values are text, so every attribute kind, including dates, is stored in string form.
      get { return ((StringField) Fields[aOldValue]); }
    }

    /// <summary>
    /// Новое значение
    /// </summary>
    public StringField NewValue
    {
      get { return ((StringField) Fields[aNewValue]); }
    }

    #region Описание типов перечислений
    /// <summary>
    /// Определяет вариант ключевого атрибута
    /// </summary>
    public static class _AttributeName
    {
      /// <summary>
      /// Не указан
      /// </summary>
      public const int _0 = 0;
      /// <summary>
      /// Является серией или номером полиса обязательного медицинского страхования или его документов
      /// </summary>
      public const int _1 = 1;
      /// <summary>
      /// Фамилия
      /// </summary>
      public const int _10 = 10;
      /// <summary>
      /// Имя
      /// </summary>
      public const int _11 = 11;
      /// <summary>
      /// Отчество
      /// </summary>
      public const int _12 = 12;
      /// <summary>
      /// Является серией, номером или датой выдачи полиса добровольного медицинского страхования или его документов
      /// </summary>
      public const int _2 = 2;
      /// <summary>
      /// Является иностранным гражданином
      /// </summary>
      public const int _3 = 3;
      /// <summary>
      /// Является лицом без гражданства
      /// </summary>
      public const int _4 = 4;
      /// <summary>
      /// Является адресом регистрации или проживания
      /// </summary>
      public const int _5 = 5;
      /// <summary>
      /// Является датой рождения
      /// </summary>
      public const int _6 = 6;
      /// <summary>
      /// Является полом
      /// </summary>
      public const int _7 = 7;
      /// <summary>
      /// Является серией или номером документа (кроме документов, входящих в полис обязательного медицинского страхования или его документы)
      /// </summary>
      public const int _8 = 8;
      /// <summary>
      /// Является датой смерти
      /// </summary>
      public const int _9 = 9;
    };

    /// <summary>
    /// Имя атрибута
    /// </summary>
    public const String chAttributeName = "AttributeName";

    public static readonly StepString sichAttributeName = new StepString(chAttributeName);

    /// <summary>
    /// Имя атрибута
    /// </summary>
    public ChoiceField AttributeName
    {
      // Holds one of the _AttributeName codes, where 0 means not specified. The codes are declared
      // out of numeric order, but only the stored number matters.
      get { return ((ChoiceField) Fields[chAttributeName]); }
    }
    #endregion

    #region Описание связей
    /// <summary>
    /// Relation steps for building paths through Users, Patient and EventBase.
    /// </summary>
    public static readonly StepString sipUsers = new StepString(pUsers);

    /// <summary>
    /// Ответственный сотрудник 
    /// </summary>
    public USERS Users
    {
      // Null when no user is linked.
      get { return ((USERS) Fields[pUsers].Value); }
      set { Fields[pUsers].Value = value; }
    }

    public static readonly StepString sipPatient = new StepString(pPatient);

    /// <summary>
    /// Пациент
    /// </summary>
    public PATIENT Patient
    {
      get { return ((PATIENT) Fields[pPatient].Value); }
      set { Fields[pPatient].Value = value; }
    }

    public static readonly StepString sipEventBase = new StepString(pEventBase);

    /// <summary>
    /// Документ на основе которого совершен переход
    /// </summary>
    public EVENT_BASE EventBase
    {
      // Null when no document is linked.
      get { return ((EVENT_BASE) Fields[pEventBase].Value); }
      set { Fields[pEventBase].Value = value; }
    }

    /// <summary>
    /// Ответственный сотрудник 
    /// </summary>
    public const String pUsers = "Users";

    /// <summary>
    /// Пациент
    /// </summary>
    public const String pPatient = "Patient";

    /// <summary>
    /// Документ на основе которого совершен переход
    /// </summary>
    public const String pEventBase = "EventBase";
    #endregion

    /// <summary>
    /// Причина изменения ключевых атрибутов 
    /// </summary>
    public const String ObjectDescription = "Причина изменения ключевых атрибутов";
    /// <summary>
    /// Текущее имя сущности 
    /// </summary>
    public const String _Entity = "AKUZ.PATIENT_FIELD_EDIT_REASON";

    public static PATIENT_FIELD_EDIT_REASON GetInstance(Boolean isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      // With no apartment the global factory is used. The as cast returns null rather than
      // throwing on a type mismatch.
      return (apartment == null) ? PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) as PATIENT_FIELD_EDIT_REASON : apartment.GetInstance(_Entity, isNew) as PATIENT_FIELD_EDIT_REASON;
    }

    public static PATIENT_FIELD_EDIT_REASON GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      // Lookup by primary key, with the same null-on-mismatch behaviour.
      return (apartment == null) ? PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) as PATIENT_FIELD_EDIT_REASON : apartment.GetInstance(_Entity, primaryKey) as PATIENT_FIELD_EDIT_REASON;
    }

    /// <summary>
    /// A new record defaults to the standard reason, the current time and the current user.
    /// base.Initialize runs first, so these values take precedence over anything it sets on the
    /// same fields.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();
      // Default reason text. Callers recording any other reason must overwrite it.
      Reason.Value = "Уточнение персональных данных";
      // The time comes from LocalConfiguration, not directly from the machine clock.
      EditDate.Value = LocalConfiguration.GetDateTime();
      // The responsible user is whoever is current when the record is created, not when it is
      // saved.
      Users = LocalConfiguration.CurrentUser;
    }

  }
}
