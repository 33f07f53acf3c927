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
  /// Связка индикаторной панели.
  /// </summary>
  [Serializable]
  public partial class INDICATOR_PANEL_LINK : AKUZDataObject
  {
    #region Идентификаторы атрибутов

    /// <summary>
    /// Краткое имя атрибута "Идентификатор связки индикаторной панели.".
    /// </summary>
    public const string aIndicatorPanelLinkID = "IndicatorPanelLinkID";

    /// <summary>
    /// Краткое имя атрибута "Порядок вывода панели".
    /// </summary>
    public const string aPanelOrder = "PanelOrder";

    #endregion

    #region Идентификаторы ассоциаций

    /// <summary>
    /// Краткое имя ассоциации к точке приема.
    /// </summary>
    public const string pVisitPlace = "VisitPlace";

    /// <summary>
    /// Краткое имя ассоциации к групповой панели.
    /// </summary>
    public const string pGroupPanel = "GroupPanel";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Наименование объекта.
    /// </summary>
    public const string ObjectDescription = "Связка индикаторной панели";

    /// <summary>
    /// Краткое имя объекта.
    /// </summary>
    public const string _Entity = "AKUZ.INDICATOR_PANEL_LINK";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    public INDICATOR_PANEL_LINK() : base("AKUZ.INDICATOR_PANEL_LINK") { }

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="DataName">Имя объекта.</param>
    protected INDICATOR_PANEL_LINK(string DataName) : base(DataName) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="od">Описание.</param>
    /// <param name="apartment">Отсек объекта.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    protected INDICATOR_PANEL_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="info">Информация о сериализации.</param>
    /// <param name="context">Конекст сериализации.</param>
    protected INDICATOR_PANEL_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

    #endregion

    #region Фабричные методы

    /// <summary>
    /// Returns this concrete type for objects built through this hook.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new INDICATOR_PANEL_LINK(od, apartment, pkValue);
    }
    /// <summary>
    /// Keeps this instance's DataName rather than the _Entity constant.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new INDICATOR_PANEL_LINK(this.DataName);
    }

    #endregion

    #region Методы доступа к данным

    /// <summary>
    /// Идентификатор связки индикаторной панели..
    /// </summary>
    public GuidField IndicatorPanelLinkID { get { return (GuidField)this.Fields[aIndicatorPanelLinkID]; } }
    /// <summary>
    /// Порядок вывода панели.
    /// </summary>
    public IntField PanelOrder { get { return (IntField)this.Fields[aPanelOrder]; } }

    #endregion

    #region Методы доступа к связанным объектам

    /// <summary>
    /// Точка приема.
    /// </summary>
    public VISIT_PLACE VisitPlace { get { return (VISIT_PLACE)this.Fields[pVisitPlace].Value; } set { this.Fields[pVisitPlace].Value = value; } }
    /// <summary>
    /// Групповая панель.
    /// </summary>
    public GROUP_PANEL GroupPanel { get { return (GROUP_PANEL)this.Fields[pGroupPanel].Value; } set { this.Fields[pGroupPanel].Value = value; } }

    #endregion

    #region Работа с объектом

    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="isNew">Создавать ли новый объект.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа INDICATOR_PANEL_LINK.</returns>
    public static INDICATOR_PANEL_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment uses the global factory. The cast throws InvalidCastException on a type
      // mismatch.
      return (apartment == null ? (INDICATOR_PANEL_LINK)BaseObject.GetInstance(_Entity, isNew) : (INDICATOR_PANEL_LINK)apartment.GetInstance(_Entity, isNew));
    }
    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа INDICATOR_PANEL_LINK.</returns>
    public static INDICATOR_PANEL_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A literal bool argument binds to the isNew overload, not to this one.
      return (apartment == null ? (INDICATOR_PANEL_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (INDICATOR_PANEL_LINK)apartment.GetInstance(_Entity, primaryKey));
    }

    #endregion

    #region Методы инициализации объекта

    /// <summary>
    /// New links start with PanelOrder set to 0 rather than null.
    /// </summary>
    protected override void Initialize()
    {
      // Runs first, so the order default below is the last value written.
      base.Initialize();
      this.PanelOrder.Value = 0;
    }

    #endregion

    #region Расчет обязательных атрибутов

    /// <summary>
    /// In validation, the code length of the group panel and the code of the visit place become
    /// required. The code-length check below relies on these values.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection result = base.GetRequiredAttributes(context);
      if (context is ValidationContext)
      {
        // StepAs narrows GroupPanel to INDICATOR_GROUP_PANEL, so CodeLength is required only when
        // the linked group panel is of that type.
        result.Add(new PathsCollection {
          new Path(INDICATOR_PANEL_LINK.sipGroupPanel, new StepAs("AKUZ.INDICATOR_GROUP_PANEL"), INDICATOR_GROUP_PANEL.siaCodeLength),
          new Path(INDICATOR_PANEL_LINK.sipVisitPlace, VISIT_PLACE.siaCode)
          });
      }
      return result;
    }

    #endregion

    #region Проверки корректности объекта

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var errors = base.InternalValidate(context);
      // The as cast yields null for group panels of any other type, and then the code-length check
      // is skipped entirely.
      var indGpan = this.GroupPanel as INDICATOR_GROUP_PANEL;
      // Runs only when the visit place, an indicator group panel and its CodeLength are all
      // present. If any is missing, no length error is raised here.
      if (this.VisitPlace != null && indGpan != null && !indGpan.CodeLength.IsNull && !VISIT_PLACE.IsValidCode(this.VisitPlace.Code.Value, indGpan.CodeLength.Value))
      {
        // The error is attached to VisitPlace, the side the user is expected to change.
        errors[this, sipVisitPlace] = "Код места приема не соответствует длине кода групповой панели.";
      }
      return errors;
    }

    #endregion
    /// <summary>
    /// Идентификатор связки индикаторной панели.
    /// </summary>
    public static readonly StepString siaIndicatorPanelLinkID = new StepString("IndicatorPanelLinkID");
    /// <summary>
    /// Порядок вывода панели.
    /// </summary>
    public static readonly StepString siaPanelOrder = new StepString("PanelOrder");
    /// <summary>
    /// Точка приема.
    /// </summary>
    public static readonly StepString sipVisitPlace = new StepString("VisitPlace");
    /// <summary>
    /// Групповая панель.
    /// </summary>
    public static readonly StepString sipGroupPanel = new StepString("GroupPanel");

  }
}
