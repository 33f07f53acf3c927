using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Лицо/организация, предоставляющее жилое помещение
  /// </summary>
  ///
  [Serializable()]
  public class FMS_HOUSING_PROVIDER : AKUZDataObject
  {
    #region Константы

    /// <summary>
    /// Идентификатор Организации/Физического лица (AKUZ.FMS_HOUSING_PROVIDER.ObjectDescription)
    /// </summary>
    public const string aFmsHousingProviderID = "FmsHousingProviderID";
    /// <summary>
    /// This StepString repeats the literal of the constant above. Rename both together, or
    /// expression lookups and Fields lookups will point at different fields.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaFmsHousingProviderID = new PriteTra.Expression.StepString("FmsHousingProviderID");

    /// <summary>
    /// Телефон (AKUZ.FMS_HOUSING_PROVIDER.ObjectDescription)
    /// </summary>
    public const string aPhone = "Phone";
    public static readonly PriteTra.Expression.StepString siaPhone = new PriteTra.Expression.StepString("Phone");

    /// <summary>
    /// Constants with the p prefix name reference fields. Their Value holds another entity object,
    /// not a scalar.
    /// </summary>
    public const string pOrganization = "Organization";
    public static readonly PriteTra.Expression.StepString sipOrganization = new PriteTra.Expression.StepString("Organization");
    public const string pPersonDataDocument = "PersonDataDocument";
    public static readonly PriteTra.Expression.StepString sipPersonDataDocument = new PriteTra.Expression.StepString("PersonDataDocument");
    public const string pAddress = "Address";
    public static readonly PriteTra.Expression.StepString sipAddress = new PriteTra.Expression.StepString("Address");

    #endregion Константы

    #region Описание объекта

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Лицо/организация, предоставляющее жилое помещение";
    /// <summary>
    /// Сущность в ЕХД
    /// </summary>
    public const string _Entity = "AKUZ.FMS_HOUSING_PROVIDER";

    // Конструкторы по умолчанию и для работы десериализации

    public FMS_HOUSING_PROVIDER()
      : base(_Entity)
    {
    }

    /// <summary>
    /// Keeps the caller's entity name instead of forcing _Entity. This lets the parameterless
    /// KernelGetObject make an empty object under the same name as this one.
    /// </summary>
    protected FMS_HOUSING_PROVIDER(string DataName)
      : base(DataName)
    {
    }

    #endregion Описание объекта

    #region Конструкторы

    protected FMS_HOUSING_PROVIDER(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    #endregion Конструкторы

    #region Конструкторы для сериализации

    /// <summary>
    /// The formatter calls this constructor when it restores a serialized object. Without it,
    /// deserialization of this type fails.
    /// </summary>
    protected FMS_HOUSING_PROVIDER(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion Конструкторы для сериализации

    #region Методы

    /// <summary>
    /// Must return this exact class, because both GetInstance overloads cast the result to
    /// FMS_HOUSING_PROVIDER and would throw InvalidCastException on a base-type object.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new FMS_HOUSING_PROVIDER(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      // Passes DataName rather than _Entity, so the new object keeps this instance's entity name.
      return new FMS_HOUSING_PROVIDER(DataName);
    }

    #endregion Методы

    #region Поля ввода

    /// <summary>
    /// Идентификатор объекта [обязательное]
    /// </summary>
    public GuidField FmsHousingProviderID { get { return (GuidField)Fields[aFmsHousingProviderID]; } }
    /// <summary>
    /// Телефон
    /// </summary>
    public StringField Phone { get { return (StringField)Fields[aPhone]; } }

    #endregion Поля ввода

    #region Ссылочные поля
    /// <summary>
    /// Организация [обязательное]
    /// </summary>
    public FMS_ORGANIZATION Organization
    {
      // A null Value casts to null, so an unset organization reads as null. A Value of another
      // entity type throws InvalidCastException here.
      get { return (FMS_ORGANIZATION)Fields[pOrganization].Value; }
      set { Fields[pOrganization].Value = value; }
    }

    /// <summary>
    /// Документ, удостоверяющий личность [обязательное]
    /// </summary>
    public FMS_PERSON_DATA_DOCUMENT PersonDataDocument
    {
      get { return (FMS_PERSON_DATA_DOCUMENT)Fields[pPersonDataDocument].Value; }
      set { Fields[pPersonDataDocument].Value = value; }
    }

    /// <summary>
    /// Адрес
    /// </summary>
    public PATIENT_ADDRESS Address
    {
      // Address is a PATIENT_ADDRESS object. Assigning one here stores the reference, not a copy
      // of its fields.
      get { return (PATIENT_ADDRESS)Fields[pAddress].Value; }
      set { Fields[pAddress].Value = value; }
    }

    #endregion Ссылочные поля

    #region Свойства

    #endregion Свойства

    #region Статические конструкторы

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="isNew">
    /// <para>Создание нового Физического лица/Организации  - признак создаться новый экземпляр</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_HOUSING_PROVIDER</returns>
    public static FMS_HOUSING_PROVIDER GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the object comes from the shared store. Otherwise it is created inside
      // the given apartment.
      if (apartment == null)
        return (FMS_HOUSING_PROVIDER)GetInstance(_Entity, isNew);
      else
        return (FMS_HOUSING_PROVIDER)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="primaryKey">
    /// <para>Уникальный идентификатор Физического лица/Организации - загрузить объект с указанным идентификатором</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_HOUSING_PROVIDER</returns>
    public static FMS_HOUSING_PROVIDER GetInstance(object primaryKey, Apartment apartment = null)
    {
      // An int or Guid key binds to this overload. A bool argument always binds to the isNew
      // overload instead, so a key is never taken as a bool.
      if (apartment == null)
        return (FMS_HOUSING_PROVIDER)GetInstance(_Entity, primaryKey);
      else
        return (FMS_HOUSING_PROVIDER)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion Статические конструкторы
  }
}
