using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Законный представитель
  /// </summary>
  ///
  [Serializable()]
  public class FMS_LEGAL_REPRESENTATIVE : AKUZDataObject
  {
    #region Константы

    /// <summary>
    /// Идентификатор Законного представителя (AKUZ.FMS_LEGAL_REPRESENTATIVE.ObjectDescription)
    /// </summary>
    public const string aFmsLegalRepresentativeID = "FmsLegalRepresentativeID";
    /// <summary>
    /// Keep this literal identical to the constant above. Field lookups use the constant and
    /// expressions use the StepString.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaFmsLegalRepresentativeID = new PriteTra.Expression.StepString("FmsLegalRepresentativeID");

    /// <summary>
    /// Комментарий (AKUZ.FMS_LEGAL_REPRESENTATIVE.ObjectDescription)
    /// </summary>
    public const string aComments = "Comments";
    public static readonly PriteTra.Expression.StepString siaComments = new PriteTra.Expression.StepString("Comments");

    /// <summary>
    /// PersonDataDocument is a reference field. Its Value holds an FMS_PERSON_DATA_DOCUMENT object,
    /// not an identifier.
    /// </summary>
    public const string pPersonDataDocument = "PersonDataDocument";
    public static readonly PriteTra.Expression.StepString sipPersonDataDocument = new PriteTra.Expression.StepString("PersonDataDocument");

    #endregion Константы

    #region Описание объекта

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Законный представитель";
    /// <summary>
    /// Сущность в ЕХД
    /// </summary>
    public const string _Entity = "AKUZ.FMS_LEGAL_REPRESENTATIVE";

    // Конструкторы по умолчанию и для работы десериализации

    public FMS_LEGAL_REPRESENTATIVE()
      : base(_Entity)
    {
    }

    /// <summary>
    /// Keeps the given entity name rather than _Entity. KernelGetObject() relies on this to create
    /// an empty object with this instance's name.
    /// </summary>
    protected FMS_LEGAL_REPRESENTATIVE(string DataName)
      : base(DataName)
    {
    }

    #endregion Описание объекта

    #region Конструкторы

    protected FMS_LEGAL_REPRESENTATIVE(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    #endregion Конструкторы

    #region Конструкторы для сериализации

    /// <summary>
    /// Called by the formatter during deserialization. Removing it makes restoring a serialized
    /// representative fail.
    /// </summary>
    protected FMS_LEGAL_REPRESENTATIVE(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion Конструкторы для сериализации

    #region Методы

    /// <summary>
    /// Returns this class so the casts in GetInstance hold. Returning a base type would make them
    /// throw InvalidCastException.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new FMS_LEGAL_REPRESENTATIVE(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new FMS_LEGAL_REPRESENTATIVE(DataName);
    }

    #endregion Методы

    #region Поля ввода

    /// <summary>
    /// Идентификатор объекта [обязательное]
    /// </summary>
    public GuidField FmsLegalRepresentativeID { get { return (GuidField)Fields[aFmsLegalRepresentativeID]; } }
    /// <summary>
    /// Комментарий
    /// </summary>
    public StringField Comments { get { return (StringField)Fields[aComments]; } }

    #endregion Поля ввода

    #region Ссылочные поля
    /// <summary>
    /// Документ, удостоверяющий личность [обязательное]
    /// </summary>
    public FMS_PERSON_DATA_DOCUMENT PersonDataDocument
    {
      // Reads null when the field holds no object. A Value of another type throws
      // InvalidCastException.
      get { return (FMS_PERSON_DATA_DOCUMENT)Fields[pPersonDataDocument].Value; }
      set { Fields[pPersonDataDocument].Value = value; }
    }

    #endregion Ссылочные поля

    #region Свойства

    #endregion Свойства

    #region Статические конструкторы

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="isNew">
    /// <para>Создание нового Законного представителя  - признак создаться новый экземпляр</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_LEGAL_REPRESENTATIVE</returns>
    public static FMS_LEGAL_REPRESENTATIVE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment means the shared store. A given apartment means the object is created
      // inside that apartment.
      if (apartment == null)
        return (FMS_LEGAL_REPRESENTATIVE)GetInstance(_Entity, isNew);
      else
        return (FMS_LEGAL_REPRESENTATIVE)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="primaryKey">
    /// <para>Уникальный идентификатор Законного представителя - загрузить объект с указанным идентификатором</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_LEGAL_REPRESENTATIVE</returns>
    public static FMS_LEGAL_REPRESENTATIVE GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Any non-bool key, such as an int or Guid, binds here. A bool argument binds to the isNew
      // overload.
      if (apartment == null)
        return (FMS_LEGAL_REPRESENTATIVE)GetInstance(_Entity, primaryKey);
      else
        return (FMS_LEGAL_REPRESENTATIVE)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion Статические конструкторы
  }
}
