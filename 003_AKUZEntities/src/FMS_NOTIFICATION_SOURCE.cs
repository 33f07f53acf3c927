using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Источник уведомления о прибытии ИГ или ЛБГ
  /// </summary>
  ///
  [Serializable()]
  public class FMS_NOTIFICATION_SOURCE : AKUZDataObject
  {
    #region Константы

    /// <summary>
    /// Идентификатор (AKUZ.FMS_NOTIFICATION_SOURCE.ObjectDescription)
    /// </summary>
    public const string aID = "ID";
    /// <summary>
    /// Unlike the Guid identifiers on the housing provider, representative and card, ID here is an
    /// IntField.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaID = new PriteTra.Expression.StepString("ID");

    /// <summary>
    /// Наименование (AKUZ.FMS_NOTIFICATION_SOURCE.ObjectDescription)
    /// </summary>
    public const string aName = "Name";
    /// <summary>
    /// Name is a plain StringField. Keep this literal equal to aName.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");

    /// <summary>
    /// Код (AKUZ.FMS_NOTIFICATION_SOURCE.ObjectDescription)
    /// </summary>
    public const string aCode = "Code";
    /// <summary>
    /// Code is a StringField, so codes compare as text. For example, "01" and "1" are different
    /// values.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString("Code");

    #endregion Константы

    #region Описание объекта

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Источник уведомления о прибытии ИГ или ЛБГ";
    /// <summary>
    /// Сущность в ЕХД
    /// </summary>
    public const string _Entity = "AKUZ.FMS_NOTIFICATION_SOURCE";

    // Конструкторы по умолчанию и для работы десериализации

    public FMS_NOTIFICATION_SOURCE()
      : base(_Entity)
    {
    }

    /// <summary>
    /// Keeps the given entity name so KernelGetObject() can create an empty source under it.
    /// </summary>
    protected FMS_NOTIFICATION_SOURCE(string DataName)
      : base(DataName)
    {
    }

    #endregion Описание объекта

    #region Конструкторы

    protected FMS_NOTIFICATION_SOURCE(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    #endregion Конструкторы

    #region Конструкторы для сериализации

    /// <summary>
    /// The formatter calls this when restoring a serialized source. Removing it breaks
    /// deserialization.
    /// </summary>
    protected FMS_NOTIFICATION_SOURCE(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion Конструкторы для сериализации

    #region Методы

    /// <summary>
    /// Must return FMS_NOTIFICATION_SOURCE, because GetInstance casts to it and would throw on a
    /// base-type object.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new FMS_NOTIFICATION_SOURCE(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new FMS_NOTIFICATION_SOURCE(DataName);
    }

    #endregion Методы

    #region Поля ввода

    /// <summary>
    /// Идентификатор [обязательное]
    /// </summary>
    public IntField ID { get { return (IntField)Fields[aID]; } }
    /// <summary>
    /// Наименование
    /// </summary>
    public StringField Name { get { return (StringField)Fields[aName]; } }
    /// <summary>
    /// Код [обязательное]
    /// </summary>
    public StringField Code { get { return (StringField)Fields[aCode]; } }

    #endregion Поля ввода

    #region Свойства

    #endregion Свойства

    #region Статические конструкторы

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="isNew">
    /// <para>Создание нового Источник уведомления о прибытии ИГ или ЛБГ  - признак создаться новый экземпляр</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_NOTIFICATION_SOURCE</returns>
    public static FMS_NOTIFICATION_SOURCE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Without an apartment the source comes from the shared store. With one, it is created
      // inside that apartment.
      if (apartment == null)
        return (FMS_NOTIFICATION_SOURCE)GetInstance(_Entity, isNew);
      else
        return (FMS_NOTIFICATION_SOURCE)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="primaryKey">
    /// <para>Уникальный идентификатор Источник уведомления о прибытии ИГ или ЛБГ - загрузить объект с указанным идентификатором</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_NOTIFICATION_SOURCE</returns>
    public static FMS_NOTIFICATION_SOURCE GetInstance(object primaryKey, Apartment apartment = null)
    {
      // An int key boxes to object and binds here. Only a bool argument binds to the isNew
      // overload.
      if (apartment == null)
        return (FMS_NOTIFICATION_SOURCE)GetInstance(_Entity, primaryKey);
      else
        return (FMS_NOTIFICATION_SOURCE)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion Статические конструкторы
  }
}
