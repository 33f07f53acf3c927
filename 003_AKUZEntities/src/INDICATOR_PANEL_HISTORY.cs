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
  /// Журнал службы управления электронной очередью.
  /// </summary>
  [Serializable]
  public partial class INDICATOR_PANEL_HISTORY : AKUZDataObject
  {
    #region Идентификаторы атрибутов

    /// <summary>
    /// Краткое имя атрибута "Идентификатор записи журнала регистрации действий панелей вызова".
    /// </summary>
    public const string aIndicatorPanelHistoryID = "IndicatorPanelHistoryID";

    /// <summary>
    /// Краткое имя атрибута "Дата/время создания".
    /// </summary>
    public const string aCreationDateTime = "CreationDateTime";

    /// <summary>
    /// Краткое имя атрибута "Код точки приема".
    /// </summary>
    public const string aVisitPlaceCode = "VisitPlaceCode";

    /// <summary>
    /// Краткое имя атрибута "Адрес панели с кодом".
    /// </summary>
    public const string aPanelValue = "PanelValue";

    /// <summary>
    /// Краткое имя атрибута "Результат".
    /// </summary>
    public const string aOperationResult = "OperationResult";

    /// <summary>
    /// Краткое имя атрибута "Описание ошибки".
    /// </summary>
    public const string aErrorDescription = "ErrorDescription";

    /// <summary>
    /// Краткое имя атрибута "Код сервиса".
    /// </summary>
    public const string aControllerCode = "ControllerCode";

    /// <summary>
    /// Краткое имя атрибута "Ид сессии".
    /// </summary>
    public const string aSessionID = "SessionID";

    /// <summary>
    /// Краткое имя атрибута "Идентификатор посещения".
    /// </summary>
    public const string aEntryBaseID = "EntryBaseID";

    /// <summary>
    /// Краткое имя атрибута "Тип активности".
    /// </summary>
    public const string chActivity = "Activity";

    #endregion

    #region Идентификаторы ассоциаций

    /// <summary>
    /// Краткое имя ассоциации к пользователю, совершившему операцию.
    /// </summary>
    public const string pCreatorUser = "CreatorUser";

    /// <summary>
    /// Краткое имя ассоциации к созданному посещению пациента.
    /// </summary>
    public const string pEntryBase = "EntryBase";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Наименование объекта.
    /// </summary>
    public const string ObjectDescription = "Журнал службы управления электронной очередью";

    /// <summary>
    /// Краткое имя объекта.
    /// </summary>
    public const string _Entity = "AKUZ.INDICATOR_PANEL_HISTORY";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    public INDICATOR_PANEL_HISTORY() : base("AKUZ.INDICATOR_PANEL_HISTORY") { }

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="DataName">Имя объекта.</param>
    protected INDICATOR_PANEL_HISTORY(string DataName) : base(DataName) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="od">Описание.</param>
    /// <param name="apartment">Отсек объекта.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    protected INDICATOR_PANEL_HISTORY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="info">Информация о сериализации.</param>
    /// <param name="context">Конекст сериализации.</param>
    protected INDICATOR_PANEL_HISTORY(SerializationInfo info, StreamingContext context) : base(info, context) { }

    #endregion

    #region Фабричные методы

    /// <summary>
    /// Returns this concrete type, so log records built by the framework through this hook are
    /// INDICATOR_PANEL_HISTORY instances and the casts in GetInstance hold.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new INDICATOR_PANEL_HISTORY(od, apartment, pkValue);
    }
    /// <summary>
    /// Keeps this instance's DataName rather than the _Entity constant, so the new record carries
    /// the same entity name as the one it is created from.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new INDICATOR_PANEL_HISTORY(this.DataName);
    }

    #endregion

    #region Методы доступа к данным

    /// <summary>
    /// Идентификатор записи журнала регистрации действий панелей вызова.
    /// </summary>
    public GuidField IndicatorPanelHistoryID { get { return (GuidField)this.Fields[aIndicatorPanelHistoryID]; } }
    /// <summary>
    /// Дата/время создания.
    /// </summary>
    public DateTimeField CreationDateTime { get { return (DateTimeField)this.Fields[aCreationDateTime]; } }
    /// <summary>
    /// Код точки приема.
    /// </summary>
    public StringField VisitPlaceCode { get { return (StringField)this.Fields[aVisitPlaceCode]; } }
    /// <summary>
    /// Адрес панели с кодом.
    /// </summary>
    public StringField PanelValue { get { return (StringField)this.Fields[aPanelValue]; } }
    /// <summary>
    /// Результат.
    /// </summary>
    public IntField OperationResult { get { return (IntField)this.Fields[aOperationResult]; } }
    /// <summary>
    /// Описание ошибки.
    /// </summary>
    public StringField ErrorDescription { get { return (StringField)this.Fields[aErrorDescription]; } }
    /// <summary>
    /// Код сервиса.
    /// </summary>
    public StringField ControllerCode { get { return (StringField)this.Fields[aControllerCode]; } }
    /// <summary>
    /// Ид сессии.
    /// </summary>
    public StringField SessionID { get { return (StringField)this.Fields[aSessionID]; } }
    /// <summary>
    /// Идентификатор посещения.
    /// </summary>
    public GuidField EntryBaseID { get { return (GuidField)this.Fields[aEntryBaseID]; } }
    /// <summary>
    /// Тип активности.
    /// </summary>
    public ChoiceField Activity { get { return (ChoiceField)this.Fields[chActivity]; } }

    #endregion

    #region Методы доступа к связанным объектам

    /// <summary>
    /// Пользователь, совершившему операцию.
    /// </summary>
    public USERS CreatorUser { get { return (USERS)this.Fields[pCreatorUser].Value; } set { this.Fields[pCreatorUser].Value = value; } }

    #endregion

    #region Работа с объектом

    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="isNew">Создавать ли новый объект.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа INDICATOR_PANEL_HISTORY.</returns>
    public static INDICATOR_PANEL_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment falls back to the global BaseObject factory; otherwise the record is
      // created in the given apartment. The cast throws InvalidCastException if the entity name
      // yields an object of another type.
      return (apartment == null ? (INDICATOR_PANEL_HISTORY)BaseObject.GetInstance(_Entity, isNew) : (INDICATOR_PANEL_HISTORY)apartment.GetInstance(_Entity, isNew));
    }
    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа INDICATOR_PANEL_HISTORY.</returns>
    public static INDICATOR_PANEL_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Looks up an existing log record by primary key. A literal bool argument binds to the isNew
      // overload above instead, because bool matches that parameter exactly.
      return (apartment == null ? (INDICATOR_PANEL_HISTORY)BaseObject.GetInstance(_Entity, primaryKey) : (INDICATOR_PANEL_HISTORY)apartment.GetInstance(_Entity, primaryKey));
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
    /// Идентификатор записи журнала регистрации действий панелей вызова.
    /// </summary>
    public static readonly StepString siaIndicatorPanelHistoryID = new StepString("IndicatorPanelHistoryID");
    /// <summary>
    /// Дата/время создания.
    /// </summary>
    public static readonly StepString siaCreationDateTime = new StepString("CreationDateTime");
    /// <summary>
    /// Код точки приема.
    /// </summary>
    public static readonly StepString siaVisitPlaceCode = new StepString("VisitPlaceCode");
    /// <summary>
    /// Адрес панели с кодом.
    /// </summary>
    public static readonly StepString siaPanelValue = new StepString("PanelValue");
    /// <summary>
    /// Результат.
    /// </summary>
    public static readonly StepString siaOperationResult = new StepString("OperationResult");
    /// <summary>
    /// Описание ошибки.
    /// </summary>
    public static readonly StepString siaErrorDescription = new StepString("ErrorDescription");
    /// <summary>
    /// Код сервиса.
    /// </summary>
    public static readonly StepString siaControllerCode = new StepString("ControllerCode");
    /// <summary>
    /// Ид сессии.
    /// </summary>
    public static readonly StepString siaSessionID = new StepString("SessionID");
    /// <summary>
    /// Идентификатор посещения.
    /// </summary>
    public static readonly StepString siaEntryBaseID = new StepString("EntryBaseID");
    /// <summary>
    /// Тип активности.
    /// </summary>
    public static readonly StepString sichActivity = new StepString("Activity");
    /// <summary>
    /// Пользователь, совершившему операцию.
    /// </summary>
    public static readonly StepString sipCreatorUser = new StepString("CreatorUser");
    /// <summary>
    /// Созданное посещение пациента.
    /// </summary>
    public static readonly StepString sipEntryBase = new StepString("EntryBase");

    /// <summary>
    /// Integer values of the Activity choice field, from 0 to 4. Zero is a real member of the set,
    /// not an absent value, so a record holding 0 is distinct from one whose Activity is null.
    /// Compare Activity against these constants rather than bare literals.
    /// </summary>
    public static class _Activity
    {
      /// <summary>
      /// 0 - Неизвестно
      /// </summary>
      public const int _0 = 0;
      /// <summary>
      /// 1 - Приветствие
      /// </summary>
      public const int _1 = 1;
      /// <summary>
      /// 2 - Постановка в очередь
      /// </summary>
      public const int _2 = 2;
      /// <summary>
      /// 3 - Открыли дверь
      /// </summary>
      public const int _3 = 3;
      /// <summary>
      /// 4 - Свои люди
      /// </summary>
      public const int _4 = 4;
    }

  }
}
