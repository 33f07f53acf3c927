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
  /// Групповой монитор очереди к врачам.
  /// </summary>
  [Serializable]
  public partial class VITAQUEUE_GROUP_MONITOR : GROUP_PANEL
  {
    #region Идентификаторы атрибутов

    /// <summary>
    /// Краткое имя атрибута "Очередь Rabbit".
    /// </summary>
    public const string aRabbitQueue = "RabbitQueue";

    /// <summary>
    /// Краткое имя атрибута "Наименование монитора".
    /// </summary>
    public const string aName = "Name";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Наименование объекта.
    /// </summary>
    public new const string ObjectDescription = "Групповой монитор очереди к врачам";

    /// <summary>
    /// Краткое имя объекта.
    /// </summary>
    public new const string _Entity = "AKUZ.VITAQUEUE_GROUP_MONITOR";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    public VITAQUEUE_GROUP_MONITOR() : base("AKUZ.VITAQUEUE_GROUP_MONITOR") { }

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="DataName">Имя объекта.</param>
    protected VITAQUEUE_GROUP_MONITOR(string DataName) : base(DataName) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="od">Описание.</param>
    /// <param name="apartment">Отсек объекта.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    protected VITAQUEUE_GROUP_MONITOR(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="info">Информация о сериализации.</param>
    /// <param name="context">Конекст сериализации.</param>
    protected VITAQUEUE_GROUP_MONITOR(SerializationInfo info, StreamingContext context) : base(info, context) { }

    #endregion

    #region Фабричные методы

    /// <summary>
    /// Overrides the GROUP_PANEL factory, so objects built through this hook are
    /// VITAQUEUE_GROUP_MONITOR instances.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new VITAQUEUE_GROUP_MONITOR(od, apartment, pkValue);
    }
    /// <summary>
    /// Keeps this instance's DataName, so the copy stays a group monitor entity.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new VITAQUEUE_GROUP_MONITOR(this.DataName);
    }

    #endregion

    #region Методы доступа к данным

    /// <summary>
    /// Очередь Rabbit.
    /// </summary>
    public StringField RabbitQueue { get { return (StringField)this.Fields[aRabbitQueue]; } }
    /// <summary>
    /// Наименование монитора.
    /// </summary>
    public StringField Name { get { return (StringField)this.Fields[aName]; } }

    #endregion

    #region Работа с объектом

    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="isNew">Создавать ли новый объект.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа VITAQUEUE_GROUP_MONITOR.</returns>
    public new static VITAQUEUE_GROUP_MONITOR GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Hides the GROUP_PANEL GetInstance. _Entity here is this class's hidden constant, so the
      // call requests AKUZ.VITAQUEUE_GROUP_MONITOR. A null apartment uses the global factory.
      return (apartment == null ? (VITAQUEUE_GROUP_MONITOR)BaseObject.GetInstance(_Entity, isNew) : (VITAQUEUE_GROUP_MONITOR)apartment.GetInstance(_Entity, isNew));
    }
    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа VITAQUEUE_GROUP_MONITOR.</returns>
    public new static VITAQUEUE_GROUP_MONITOR GetInstance(object primaryKey, Apartment apartment = null)
    {
      // The lookup is keyed to this class's _Entity. An object of another type fails the cast with
      // InvalidCastException.
      return (apartment == null ? (VITAQUEUE_GROUP_MONITOR)BaseObject.GetInstance(_Entity, primaryKey) : (VITAQUEUE_GROUP_MONITOR)apartment.GetInstance(_Entity, primaryKey));
    }

    #endregion
    /// <summary>
    /// Очередь Rabbit.
    /// </summary>
    public static readonly StepString siaRabbitQueue = new StepString("RabbitQueue");
    /// <summary>
    /// Наименование монитора.
    /// </summary>
    public static readonly StepString siaName = new StepString("Name");

  }
}
