using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Документ, подтверждающий право проживания ИГ на территории РФ
  /// </summary>
  ///
  [Serializable()]
  public class FMS_LIVING_DOCUMENT : FMS_CONFIRMING_DOCUMENT
  {
    #region Константы

    /// <summary>
    /// Номер решения (AKUZ.FMS_LIVING_DOCUMENT.ObjectDescription)
    /// </summary>
    public const string aDecisionNumber = "DecisionNumber";
    /// <summary>
    /// The decision fields exist only on this subclass. FMS_MIGRATION_CASE.ConfirmingDocument is
    /// typed as FMS_CONFIRMING_DOCUMENT, so check for FMS_LIVING_DOCUMENT before reading them.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDecisionNumber = new PriteTra.Expression.StepString("DecisionNumber");

    /// <summary>
    /// Дата решения (AKUZ.FMS_LIVING_DOCUMENT.ObjectDescription)
    /// </summary>
    public const string aDecisionDate = "DecisionDate";
    /// <summary>
    /// Holds the decision date as a DateTimeField. Keep this literal equal to aDecisionDate.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDecisionDate = new PriteTra.Expression.StepString("DecisionDate");

    #endregion Константы

    #region Описание объекта

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Документ, подтверждающий право проживания ИГ на территории РФ";

    /// <summary>
    /// Сущность в ЕХД
    /// </summary>
    public const string _Entity = "AKUZ.FMS_LIVING_DOCUMENT";

    // Конструкторы по умолчанию и для работы десериализации

    public FMS_LIVING_DOCUMENT()
      : base(_Entity)
    {
    }

    /// <summary>
    /// Passes the given entity name up the chain unchanged, so a copy made by KernelGetObject()
    /// keeps it.
    /// </summary>
    protected FMS_LIVING_DOCUMENT(string DataName)
      : base(DataName)
    {
    }

    #endregion Описание объекта

    #region Конструкторы

    protected FMS_LIVING_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    #endregion Конструкторы

    #region Конструкторы для сериализации

    /// <summary>
    /// Needed by the formatter to restore a serialized document. Without it, deserialization of
    /// this type fails.
    /// </summary>
    protected FMS_LIVING_DOCUMENT(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion Конструкторы для сериализации

    #region Методы

    /// <summary>
    /// Returns FMS_LIVING_DOCUMENT rather than the base document type, so the casts in GetInstance
    /// succeed.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new FMS_LIVING_DOCUMENT(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new FMS_LIVING_DOCUMENT(DataName);
    }

    #endregion Методы

    #region Поля ввода

    /// <summary>
    /// Номер решения
    /// </summary>
    public StringField DecisionNumber { get { return (StringField)Fields[aDecisionNumber]; } }
    /// <summary>
    /// Дата решения
    /// </summary>
    public DateTimeField DecisionDate { get { return (DateTimeField)Fields[aDecisionDate]; } }

    #endregion Поля ввода

    #region Свойства

    #endregion Свойства

    #region Статические конструкторы

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="isNew">
    /// <para>Создание нового Документ, подтверждающий право проживания ИГ на территории РФ  - признак создаться новый экземпляр</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_LIVING_DOCUMENT</returns>
    public static FMS_LIVING_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Creates the object under this class's entity name, not the base document's. A null
      // apartment means the shared store.
      if (apartment == null)
        return (FMS_LIVING_DOCUMENT)GetInstance(_Entity, isNew);
      else
        return (FMS_LIVING_DOCUMENT)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="primaryKey">
    /// <para>Уникальный идентификатор Документ, подтверждающий право проживания ИГ на территории РФ - загрузить объект с указанным идентификатором</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_LIVING_DOCUMENT</returns>
    public static FMS_LIVING_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Loads under AKUZ.FMS_LIVING_DOCUMENT. A bool argument binds to the isNew overload, not to
      // this one.
      if (apartment == null)
        return (FMS_LIVING_DOCUMENT)GetInstance(_Entity, primaryKey);
      else
        return (FMS_LIVING_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion Статические конструкторы
  }
}
