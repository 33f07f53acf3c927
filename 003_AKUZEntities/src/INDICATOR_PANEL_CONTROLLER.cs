using System;
using System.Collections.Generic;
using System.Linq;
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
  /// Служба управления электронной очередью.
  /// </summary>
  [Serializable]
  public partial class INDICATOR_PANEL_CONTROLLER : AKUZDataObject
  {
    #region Идентификаторы атрибутов

    /// <summary>
    /// Краткое имя атрибута "Идентификатор службы управления электронной очередью".
    /// </summary>
    public const string aIndicatorPanelControllerID = "IndicatorPanelControllerID";

    /// <summary>
    /// Краткое имя атрибута "Наименование".
    /// </summary>
    public const string aServiceName = "ServiceName";

    /// <summary>
    /// Краткое имя атрибута "Адрес службы".
    /// </summary>
    public const string aServiceAddress = "ServiceAddress";

    /// <summary>
    /// Краткое имя атрибута "Код".
    /// </summary>
    public const string aCode = "Code";

    /// <summary>
    /// Краткое имя атрибута "Конечная точка".
    /// </summary>
    public const string aEndpointName = "EndpointName";

    /// <summary>
    /// Краткое имя атрибута "Протокол".
    /// </summary>
    public const string chProtocol = "Protocol";

    /// <summary>
    /// Краткое имя ассоциации к филиалу.
    /// </summary>
    public const string pBranch = "Branch";

    #endregion

    #region Идентификаторы коллекций

    /// <summary>
    /// Краткое имя коллекции "Индикаторные панели".
    /// </summary>
    public const string cIndicatorPanels = "IndicatorPanels";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Наименование объекта.
    /// </summary>
    public const string ObjectDescription = "Служба управления электронной очередью";

    /// <summary>
    /// Краткое имя объекта.
    /// </summary>
    public const string _Entity = "AKUZ.INDICATOR_PANEL_CONTROLLER";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    public INDICATOR_PANEL_CONTROLLER() : base("AKUZ.INDICATOR_PANEL_CONTROLLER") { }

    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="DataName">Имя объекта.</param>
    protected INDICATOR_PANEL_CONTROLLER(string DataName) : base(DataName) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="od">Описание.</param>
    /// <param name="apartment">Отсек объекта.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    protected INDICATOR_PANEL_CONTROLLER(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Создает новый объект.
    /// </summary>
    /// <param name="info">Информация о сериализации.</param>
    /// <param name="context">Конекст сериализации.</param>
    protected INDICATOR_PANEL_CONTROLLER(SerializationInfo info, StreamingContext context) : base(info, context) { }

    #endregion

    #region Фабричные методы

    /// <summary>
    /// Returns this concrete type, so objects the framework builds through this hook are
    /// INDICATOR_PANEL_CONTROLLER instances.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new INDICATOR_PANEL_CONTROLLER(od, apartment, pkValue);
    }
    /// <summary>
    /// Keeps this instance's DataName rather than the _Entity constant.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new INDICATOR_PANEL_CONTROLLER(this.DataName);
    }

    #endregion

    #region Методы доступа к данным

    /// <summary>
    /// Идентификатор службы управления электронной очередью.
    /// </summary>
    public GuidField IndicatorPanelControllerID { get { return (GuidField)this.Fields[aIndicatorPanelControllerID]; } }
    /// <summary>
    /// Наименование.
    /// </summary>
    public StringField ServiceName { get { return (StringField)this.Fields[aServiceName]; } }
    /// <summary>
    /// Адрес службы.
    /// </summary>
    public StringField ServiceAddress { get { return (StringField)this.Fields[aServiceAddress]; } }
    /// <summary>
    /// Код.
    /// </summary>
    public StringField Code { get { return (StringField)this.Fields[aCode]; } }
    /// <summary>
    /// Конечная точка.
    /// </summary>
    public StringField EndpointName { get { return (StringField)this.Fields[aEndpointName]; } }
    /// <summary>
    /// Протокол.
    /// </summary>
    public ChoiceField Protocol { get { return (ChoiceField)this.Fields[chProtocol]; } }

    #endregion

    #region Методы доступа к связанным объектам

    /// <summary>
    /// Филиал.
    /// </summary>
    public BRANCH Branch { get { return (BRANCH)this.Fields[pBranch].Value; } set { this.Fields[pBranch].Value = value; } }

    #endregion

    #region Методы доступа к коллекциям

    /// <summary>
    /// Индикаторные панели.
    /// </summary>
    public ChildList IndicatorPanels { get { return (ChildList)this.Fields[cIndicatorPanels]; } }

    #endregion

    #region Методы инициализации объекта

    /// <summary>
    /// Defaults for a newly created service. The branch and endpoint name are filled before any
    /// user input.
    /// </summary>
    protected override void Initialize()
    {
      // Runs first, so the two defaults below are the last values written during initialisation.
      base.Initialize();
      // The branch comes from the local configuration of the running process.
      this.Branch = LocalConfiguration.Branch;
      // The endpoint name is preset to a fixed value and can be changed afterwards like any other
      // field.
      this.EndpointName.Value = "IPCServicePoint";
    }

    #endregion

    #region Работа с объектом

    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="isNew">Создавать ли новый объект.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа INDICATOR_PANEL_CONTROLLER.</returns>
    public static INDICATOR_PANEL_CONTROLLER GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment uses the global factory. The cast throws InvalidCastException if the
      // entity name yields another type.
      return (apartment == null ? (INDICATOR_PANEL_CONTROLLER)BaseObject.GetInstance(_Entity, isNew) : (INDICATOR_PANEL_CONTROLLER)apartment.GetInstance(_Entity, isNew));
    }
    /// <summary>
    /// Возвращает тип объекта.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ.</param>
    /// <param name="apartment">Отсек, в котором будет храниться объект.</param>
    /// <returns>Создает экземпляр типа INDICATOR_PANEL_CONTROLLER.</returns>
    public static INDICATOR_PANEL_CONTROLLER GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A literal bool argument binds to the isNew overload, not to this one.
      return (apartment == null ? (INDICATOR_PANEL_CONTROLLER)BaseObject.GetInstance(_Entity, primaryKey) : (INDICATOR_PANEL_CONTROLLER)apartment.GetInstance(_Entity, primaryKey));
    }

    #endregion

    #region Расчет обязательных атрибутов

    /// <summary>
    /// Only in validation, PanelAddress becomes required on every child panel. Any other context
    /// gets the base set unchanged.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection result = base.GetRequiredAttributes(context);
      if (context is ValidationContext)
      {
        // The path runs from the IndicatorPanels collection to each panel's PanelAddress. A panel
        // without an address is therefore reported by the required-attribute rule, not by the
        // uniqueness check below.
        result.Add(new PathsCollection {
          new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, INDICATOR_PANEL.siaPanelAddress)
          });
      }
      return result;
    }

    #endregion

    #region Проверки корректности объекта

    /// <summary>
    /// A panel address must be unique within one service. Null addresses are skipped here. For
    /// example, addresses 1, 2, 1 give one error for address 1; addresses 1, null, null give no
    /// error here.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var errors = base.InternalValidate(context);
      // List.Contains is linear, so the loop costs O(n²) in the number of panels.
      var addresses = new List<int>();
      foreach (INDICATOR_PANEL indPanel in this.IndicatorPanels)
      {
        if (!indPanel.PanelAddress.IsNull)
        {
          if (addresses.Contains(indPanel.PanelAddress.Value))
          {
            // The error is attached to the IndicatorPanels collection, not to a single panel, and
            // names only the first repeated address.
            errors[this, sicIndicatorPanels] = String.Format("Адрес панели должен быть уникальным в пределах одной службы управления электронной очередью. Адрес:{0}.", indPanel.PanelAddress.Value);
            // Stops at the first duplicate. Further duplicates, including those of other
            // addresses, appear only after this one is resolved.
            break;
          }
          else
          {
            // Only non-null addresses are recorded.
            addresses.Add(indPanel.PanelAddress.Value);
          }
        }
      }
      return errors;
    }

    #endregion
    /// <summary>
    /// Идентификатор службы управления электронной очередью.
    /// </summary>
    public static readonly StepString siaIndicatorPanelControllerID = new StepString("IndicatorPanelControllerID");
    /// <summary>
    /// Наименование.
    /// </summary>
    public static readonly StepString siaServiceName = new StepString("ServiceName");
    /// <summary>
    /// Адрес службы.
    /// </summary>
    public static readonly StepString siaServiceAddress = new StepString("ServiceAddress");
    /// <summary>
    /// Код.
    /// </summary>
    public static readonly StepString siaCode = new StepString("Code");
    /// <summary>
    /// Конечная точка.
    /// </summary>
    public static readonly StepString siaEndpointName = new StepString("EndpointName");
    /// <summary>
    /// Протокол.
    /// </summary>
    public static readonly StepString sichProtocol = new StepString("Protocol");
    /// <summary>
    /// Филиал.
    /// </summary>
    public static readonly StepString sipBranch = new StepString("Branch");
    /// <summary>
    /// Индикаторные панели.
    /// </summary>
    public static readonly StepString sicIndicatorPanels = new StepString("IndicatorPanels");

    /// <summary>
    /// Integer values of the Protocol choice field. The member names carry only the number; the
    /// meaning is in the doc comment of each constant.
    /// </summary>
    public static class _Protocol
    {
      /// <summary>
      /// 1 - NamedPipe
      /// </summary>
      public const int _1 = 1;
      /// <summary>
      /// 2 - SMTP
      /// </summary>
      public const int _2 = 2;
      /// <summary>
      /// 3 - GRPC
      /// </summary>
      public const int _3 = 3;
      /// <summary>
      /// 4 - AMQP
      /// </summary>
      public const int _4 = 4;
      /// <summary>
      /// 5 - WCF accessprint
      /// </summary>
      public const int _5 = 5;
      /// <summary>
      /// 6 - Elektronnaja ochered Soczima
      /// </summary>
      public const int _6 = 6;
      /// <summary>
      /// 7 - Strimkenal dlja «EHealth V2»
      /// </summary>
      public const int _7 = 7;
      /// <summary>
      /// 8 - Elektronnaja ochered PPass2.0 
      /// </summary>
      public const int _8 = 8;
    }

  }
}
