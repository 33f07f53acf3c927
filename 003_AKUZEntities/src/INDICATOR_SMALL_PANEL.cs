using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;

namespace AKUZ.Entities
{
  /// <summary>
  /// Панель вызова.
  /// </summary>
  [Serializable]
  public partial class INDICATOR_SMALL_PANEL : INDICATOR_PANEL
  {
    #region Идентификаторы ассоциаций

    /// <summary>
    /// Краткое имя ассоциации к точке приема.
    /// </summary>
    public const string pVisitPlace = "VisitPlace";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Наименование объекта.
    /// </summary>
    public new const string ObjectDescription = "Панель вызова";

    /// <summary>
    /// Краткое имя объекта.
    /// </summary>
    public new const string _Entity = "AKUZ.INDICATOR_SMALL_PANEL";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    public INDICATOR_SMALL_PANEL() : base("AKUZ.INDICATOR_SMALL_PANEL") { }

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="DataName">Имя объекта.</param>
    protected INDICATOR_SMALL_PANEL(string DataName) : base(DataName) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="od">Описание.</param>
    /// <param name="apartment">Отсек объекта.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    protected INDICATOR_SMALL_PANEL(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="info">Информация о сериализации.</param>
    /// <param name="context">Конекст сериализации.</param>
    protected INDICATOR_SMALL_PANEL(SerializationInfo info, StreamingContext context) : base(info, context) { }

    #endregion

    #region Фабричные методы

    /// <summary>
    /// Overrides the INDICATOR_PANEL factory again. Without it, this hook would return a plain
    /// INDICATOR_PANEL for this entity.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new INDICATOR_SMALL_PANEL(od, apartment, pkValue);
    }
    /// <summary>
    /// Keeps this instance's DataName, so the copy stays a small-panel entity.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new INDICATOR_SMALL_PANEL(this.DataName);
    }

    #endregion

    #region Методы доступа к связанным объектам

    /// <summary>
    /// Точка приема.
    /// </summary>
    public VISIT_PLACE VisitPlace { get { return (VISIT_PLACE)this.Fields[pVisitPlace].Value; } set { this.Fields[pVisitPlace].Value = value; } }

    #endregion

    #region Работа с объектом

    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="isNew">Создавать ли новый объект.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа INDICATOR_SMALL_PANEL.</returns>
    public new static INDICATOR_SMALL_PANEL GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Hides the base GetInstance. Here _Entity binds to this class's hidden constant, so the
      // call requests AKUZ.INDICATOR_SMALL_PANEL, while INDICATOR_PANEL.GetInstance requests
      // AKUZ.INDICATOR_PANEL.
      return (apartment == null ? (INDICATOR_SMALL_PANEL)BaseObject.GetInstance(_Entity, isNew) : (INDICATOR_SMALL_PANEL)apartment.GetInstance(_Entity, isNew));
    }
    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа INDICATOR_SMALL_PANEL.</returns>
    public new static INDICATOR_SMALL_PANEL GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Like the base lookup, but keyed to this class's _Entity. A key that resolves to a plain
      // INDICATOR_PANEL fails the cast with InvalidCastException.
      return (apartment == null ? (INDICATOR_SMALL_PANEL)BaseObject.GetInstance(_Entity, primaryKey) : (INDICATOR_SMALL_PANEL)apartment.GetInstance(_Entity, primaryKey));
    }

    #endregion

    #region Методы расчета потока управления

    /// <summary>
    /// Определение возможных действий над объектом.
    /// </summary>
    /// <param name="collection">Коллекция возможных действий.</param>
    /// <param name="bo">Объект, для которого рассчитывается поток управления.</param>
    /// <param name="context">Контекст вызова.</param>
    /// <param name="requestType">Запрашиваемые типы команд.</param>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
    }

    #endregion
    /// <summary>
    /// Точка приема.
    /// </summary>
    public static readonly StepString sipVisitPlace = new StepString("VisitPlace");

  }
}
