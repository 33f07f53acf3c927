using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Территориальный орган/структурное подразделение
  /// </summary>
  ///
  [Serializable()]
  public class FMS_OFFICIAL_ORGAN : AKUZDataObject
  {
    #region Константы

    /// <summary>
    /// Идентификатор (AKUZ.FMS_OFFICIAL_ORGAN.ObjectDescription)
    /// </summary>
    public const string aID = "ID";
    /// <summary>
    /// ID is an IntField. Keep this literal equal to aID.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaID = new PriteTra.Expression.StepString("ID");

    /// <summary>
    /// Название организации (AKUZ.FMS_OFFICIAL_ORGAN.ObjectDescription)
    /// </summary>
    public const string aName = "Name";
    public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");

    /// <summary>
    /// Код (AKUZ.FMS_OFFICIAL_ORGAN.ObjectDescription)
    /// </summary>
    public const string aCode = "Code";
    /// <summary>
    /// Code is a StringField, so it compares as text rather than as a number.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString("Code");


    /// <summary>
    /// Тип подразделения (AKUZ.FMS_OFFICIAL_ORGAN.ObjectDescription)
    /// </summary>
    public const string chOrganType = "OrganType";
    /// <summary>
    /// The ch prefix marks a choice field. Its stored values are the ints listed in _OrganType.
    /// </summary>
    public static readonly PriteTra.Expression.StepString sichOrganType = new PriteTra.Expression.StepString("OrganType");

    /// <summary>
    /// Compare OrganType against these constants rather than bare numbers. _0 means "not defined",
    /// so a filled OrganType does not by itself show the type is known.
    /// </summary>
    public static class _OrganType
    {
      /// <summary>
      /// не определен
      /// </summary>
      public const int _0 = 0;
      /// <summary>
      /// подразделение ФМС
      /// </summary>
      public const int _1 = 1;
      /// <summary>
      /// территориальный орган ФМС России
      /// </summary>
      public const int _2 = 2;
    }


    #endregion Константы

    #region Описание объекта

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Территориальный орган/структурное подразделение";
    /// <summary>
    /// Сущность в ЕХД
    /// </summary>
    public const string _Entity = "AKUZ.FMS_OFFICIAL_ORGAN";

    // Конструкторы по умолчанию и для работы десериализации

    public FMS_OFFICIAL_ORGAN()
      : base(_Entity)
    {
    }

    /// <summary>
    /// Keeps the caller's entity name. KernelGetObject() relies on it to create an empty organ
    /// under this instance's name.
    /// </summary>
    protected FMS_OFFICIAL_ORGAN(string DataName)
      : base(DataName)
    {
    }

    #endregion Описание объекта

    #region Конструкторы

    protected FMS_OFFICIAL_ORGAN(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    #endregion Конструкторы

    #region Конструкторы для сериализации

    /// <summary>
    /// Called by the formatter during deserialization. Without it, restoring a serialized organ
    /// fails.
    /// </summary>
    protected FMS_OFFICIAL_ORGAN(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion Конструкторы для сериализации

    #region Методы

    /// <summary>
    /// Returns this class so the casts to FMS_OFFICIAL_ORGAN in GetInstance succeed.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new FMS_OFFICIAL_ORGAN(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      // Uses DataName rather than _Entity, so the new object keeps this instance's entity name.
      return new FMS_OFFICIAL_ORGAN(DataName);
    }

    #endregion Методы

    #region Поля ввода

    /// <summary>
    /// Идентификатор [обязательное]
    /// </summary>
    public IntField ID { get { return (IntField)Fields[aID]; } }
    /// <summary>
    /// Название организации
    /// </summary>
    public StringField Name { get { return (StringField)Fields[aName]; } }
    /// <summary>
    /// Код [обязательное]
    /// </summary>
    public StringField Code { get { return (StringField)Fields[aCode]; } }

    /// <summary>
    /// Тип подразделения [обязательное]
    /// не определен (0)
    /// подразделение ФМС (1)
    /// территориальный орган ФМС России (2)
    /// </summary>
    public ChoiceField OrganType { get { return (ChoiceField)Fields[chOrganType]; } }


    #endregion Поля ввода

    #region Свойства

    #endregion Свойства

    #region Статические конструкторы

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="isNew">
    /// <para>Создание нового Территориальный орган/структурное подразделение  - признак создаться новый экземпляр</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_OFFICIAL_ORGAN</returns>
    public static FMS_OFFICIAL_ORGAN GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment means the shared store. A given apartment means the organ is created
      // inside it.
      if (apartment == null)
        return (FMS_OFFICIAL_ORGAN)GetInstance(_Entity, isNew);
      else
        return (FMS_OFFICIAL_ORGAN)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="primaryKey">
    /// <para>Уникальный идентификатор Территориальный орган/структурное подразделение - загрузить объект с указанным идентификатором</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_OFFICIAL_ORGAN</returns>
    public static FMS_OFFICIAL_ORGAN GetInstance(object primaryKey, Apartment apartment = null)
    {
      // An int key binds to this overload. A bool argument always binds to the isNew overload
      // instead.
      if (apartment == null)
        return (FMS_OFFICIAL_ORGAN)GetInstance(_Entity, primaryKey);
      else
        return (FMS_OFFICIAL_ORGAN)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion Статические конструкторы
  }


}
