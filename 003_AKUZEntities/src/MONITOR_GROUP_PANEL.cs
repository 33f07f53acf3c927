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
  /// Групповая панель монитор.
  /// </summary>
  [Serializable]
  public partial class MONITOR_GROUP_PANEL : GROUP_PANEL
  {
    #region Идентификаторы атрибутов

    /// <summary>
    /// Краткое имя атрибута "Адрес службы".
    /// </summary>
    public const string aServiceAddress = "ServiceAddress";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Наименование объекта.
    /// </summary>
    public new const string ObjectDescription = "Групповая панель монитор";

    /// <summary>
    /// Краткое имя объекта.
    /// </summary>
    public new const string _Entity = "AKUZ.MONITOR_GROUP_PANEL";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    public MONITOR_GROUP_PANEL() : base("AKUZ.MONITOR_GROUP_PANEL") { }

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="DataName">Имя объекта.</param>
    protected MONITOR_GROUP_PANEL(string DataName) : base(DataName) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="od">Описание.</param>
    /// <param name="apartment">Отсек объекта.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    protected MONITOR_GROUP_PANEL(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="info">Информация о сериализации.</param>
    /// <param name="context">Конекст сериализации.</param>
    protected MONITOR_GROUP_PANEL(SerializationInfo info, StreamingContext context) : base(info, context) { }

    #endregion

    #region Фабричные методы

    /// <summary>
    /// Overrides the GROUP_PANEL factory, so objects built through this hook are
    /// MONITOR_GROUP_PANEL instances.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new MONITOR_GROUP_PANEL(od, apartment, pkValue);
    }
    /// <summary>
    /// Keeps this instance's DataName, so the copy stays a monitor group panel entity.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new MONITOR_GROUP_PANEL(this.DataName);
    }

    #endregion

    #region Методы доступа к данным

    /// <summary>
    /// Адрес службы.
    /// </summary>
    public StringField ServiceAddress { get { return (StringField)this.Fields[aServiceAddress]; } }

    #endregion

    #region Работа с объектом

    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="isNew">Создавать ли новый объект.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа MONITOR_GROUP_PANEL.</returns>
    public new static MONITOR_GROUP_PANEL GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Hides the GROUP_PANEL GetInstance. _Entity here is this class's hidden constant, so the
      // call requests AKUZ.MONITOR_GROUP_PANEL. A null apartment uses the global factory.
      return (apartment == null ? (MONITOR_GROUP_PANEL)BaseObject.GetInstance(_Entity, isNew) : (MONITOR_GROUP_PANEL)apartment.GetInstance(_Entity, isNew));
    }
    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа MONITOR_GROUP_PANEL.</returns>
    public new static MONITOR_GROUP_PANEL GetInstance(object primaryKey, Apartment apartment = null)
    {
      // The lookup is keyed to this class's _Entity. An object of another type fails the cast with
      // InvalidCastException.
      return (apartment == null ? (MONITOR_GROUP_PANEL)BaseObject.GetInstance(_Entity, primaryKey) : (MONITOR_GROUP_PANEL)apartment.GetInstance(_Entity, primaryKey));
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
    /// Адрес службы.
    /// </summary>
    public static readonly StepString siaServiceAddress = new StepString("ServiceAddress");

  }
}
