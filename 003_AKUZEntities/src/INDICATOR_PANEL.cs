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
  /// Индикаторная панель.
  /// </summary>
  [Serializable]
  public partial class INDICATOR_PANEL : AKUZDataObject
  {
    #region Идентификаторы атрибутов

    /// <summary>
    /// Краткое имя атрибута "Идентификатор индикаторной панели".
    /// </summary>
    public const string aIndicatorPanelID = "IndicatorPanelID";

    /// <summary>
    /// Краткое имя атрибута "Адрес панели".
    /// </summary>
    public const string aPanelAddress = "PanelAddress";

    /// <summary>
    /// Краткое имя атрибута "Тихий режим".
    /// </summary>
    public const string aIsMute = "IsMute";

    /// <summary>
    /// Краткое имя атрибута "Количество моргания уведомления".
    /// </summary>
    public const string aBlinkCount = "BlinkCount";

    /// <summary>
    /// Краткое имя атрибута "Интервал моргания уведомления".
    /// </summary>
    public const string aBlinkRate = "BlinkRate";

    /// <summary>
    /// Краткое имя атрибута "Код продукта".
    /// </summary>
    public const string chProductCode = "ProductCode";

    /// <summary>
    /// Краткое имя ассоциации к контроллеру индикаторной панели.
    /// </summary>
    public const string pIndicatorPanelController = "IndicatorPanelController";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Наименование объекта.
    /// </summary>
    public const string ObjectDescription = "Индикаторная панель";

    /// <summary>
    /// Краткое имя объекта.
    /// </summary>
    public const string _Entity = "AKUZ.INDICATOR_PANEL";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    public INDICATOR_PANEL() : base("AKUZ.INDICATOR_PANEL") { }

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="DataName">Имя объекта.</param>
    protected INDICATOR_PANEL(string DataName) : base(DataName) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="od">Описание.</param>
    /// <param name="apartment">Отсек объекта.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    protected INDICATOR_PANEL(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="info">Информация о сериализации.</param>
    /// <param name="context">Конекст сериализации.</param>
    protected INDICATOR_PANEL(SerializationInfo info, StreamingContext context) : base(info, context) { }

    #endregion

    #region Фабричные методы

    /// <summary>
    /// Called with a description, apartment and key. It returns this concrete type, and
    /// INDICATOR_SMALL_PANEL overrides it again; a subclass that did not override it would get an
    /// INDICATOR_PANEL from this method.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new INDICATOR_PANEL(od, apartment, pkValue);
    }
    /// <summary>
    /// Reuses this instance's DataName instead of the _Entity constant, so the new object has the
    /// same entity name as the one it is created from.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new INDICATOR_PANEL(this.DataName);
    }

    #endregion

    #region Методы доступа к данным

    /// <summary>
    /// Идентификатор индикаторной панели.
    /// </summary>
    public GuidField IndicatorPanelID { get { return (GuidField)this.Fields[aIndicatorPanelID]; } }
    /// <summary>
    /// Адрес панели.
    /// </summary>
    public IntField PanelAddress { get { return (IntField)this.Fields[aPanelAddress]; } }
    /// <summary>
    /// Тихий режим.
    /// </summary>
    public BoolField IsMute { get { return (BoolField)this.Fields[aIsMute]; } }
    /// <summary>
    /// Количество моргания уведомления.
    /// </summary>
    public IntField BlinkCount { get { return (IntField)this.Fields[aBlinkCount]; } }
    /// <summary>
    /// Интервал моргания уведомления.
    /// </summary>
    public IntField BlinkRate { get { return (IntField)this.Fields[aBlinkRate]; } }
    /// <summary>
    /// Код продукта.
    /// </summary>
    public ChoiceField ProductCode { get { return (ChoiceField)this.Fields[chProductCode]; } }

    #endregion

    #region Методы доступа к связанным объектам

    /// <summary>
    /// Контроллер индикаторной панели.
    /// </summary>
    public INDICATOR_PANEL_CONTROLLER IndicatorPanelController { get { return (INDICATOR_PANEL_CONTROLLER)this.Fields[pIndicatorPanelController].Value; } set { this.Fields[pIndicatorPanelController].Value = value; } }

    #endregion

    #region Работа с объектом

    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="isNew">Создавать ли новый объект.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа INDICATOR_PANEL.</returns>
    public static INDICATOR_PANEL GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment falls back to the global BaseObject factory; otherwise the object is
      // created in the given apartment. The cast throws InvalidCastException if the entity name
      // yields an object of another type.
      return (apartment == null ? (INDICATOR_PANEL)BaseObject.GetInstance(_Entity, isNew) : (INDICATOR_PANEL)apartment.GetInstance(_Entity, isNew));
    }
    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа INDICATOR_PANEL.</returns>
    public static INDICATOR_PANEL GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Looks up by primary key. A literal bool argument binds to the isNew overload above,
      // because bool matches it better than object does.
      return (apartment == null ? (INDICATOR_PANEL)BaseObject.GetInstance(_Entity, primaryKey) : (INDICATOR_PANEL)apartment.GetInstance(_Entity, primaryKey));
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
    /// Идентификатор индикаторной панели.
    /// </summary>
    public static readonly StepString siaIndicatorPanelID = new StepString("IndicatorPanelID");
    /// <summary>
    /// Адрес панели.
    /// </summary>
    public static readonly StepString siaPanelAddress = new StepString("PanelAddress");
    /// <summary>
    /// Тихий режим.
    /// </summary>
    public static readonly StepString siaIsMute = new StepString("IsMute");
    /// <summary>
    /// Количество моргания уведомления.
    /// </summary>
    public static readonly StepString siaBlinkCount = new StepString("BlinkCount");
    /// <summary>
    /// Интервал моргания уведомления.
    /// </summary>
    public static readonly StepString siaBlinkRate = new StepString("BlinkRate");
    /// <summary>
    /// Код продукта.
    /// </summary>
    public static readonly StepString sichProductCode = new StepString("ProductCode");
    /// <summary>
    /// Контроллер индикаторной панели.
    /// </summary>
    public static readonly StepString sipIndicatorPanelController = new StepString("IndicatorPanelController");

    /// <summary>
    /// Integer values of the ProductCode choice field. The member names carry only the number, so
    /// compare ProductCode against these constants rather than against bare literals.
    /// </summary>
    public static class _ProductCode
    {
      /// <summary>
      /// 1 - Cyrizo
      /// </summary>
      public const int _1 = 1;
      /// <summary>
      /// 2 - Accessprint
      /// </summary>
      public const int _2 = 2;
    }

  }
}
