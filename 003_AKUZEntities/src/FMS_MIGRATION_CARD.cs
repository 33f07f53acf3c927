using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Миграционная карта
  /// </summary>
  ///
  [Serializable()]
  public class FMS_MIGRATION_CARD : AKUZDataObject
  {
    #region Константы

    /// <summary>
    /// Идентификатор Миграционной карты (AKUZ.FMS_MIGRATION_CARD.ObjectDescription)
    /// </summary>
    public const string aFmsMigrationCardID = "FmsMigrationCardID";
    /// <summary>
    /// The identifier is a GuidField. Keep this literal equal to aFmsMigrationCardID.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaFmsMigrationCardID = new PriteTra.Expression.StepString("FmsMigrationCardID");

    /// <summary>
    /// Серия (AKUZ.FMS_MIGRATION_CARD.ObjectDescription)
    /// </summary>
    public const string aSeries = "Series";
    public static readonly PriteTra.Expression.StepString siaSeries = new PriteTra.Expression.StepString("Series");

    /// <summary>
    /// Номер (AKUZ.FMS_MIGRATION_CARD.ObjectDescription)
    /// </summary>
    public const string aNumber = "Number";
    public static readonly PriteTra.Expression.StepString siaNumber = new PriteTra.Expression.StepString("Number");

    /// <summary>
    /// Дата начала периода пребывания (AKUZ.FMS_MIGRATION_CARD.ObjectDescription)
    /// </summary>
    public const string aStayDateFrom = "StayDateFrom";
    /// <summary>
    /// StayDateFrom and StayDateTo are two independent DateTimeFields. Setting one leaves the other
    /// unchanged.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaStayDateFrom = new PriteTra.Expression.StepString("StayDateFrom");

    /// <summary>
    /// Дата окончания периода пребывания (AKUZ.FMS_MIGRATION_CARD.ObjectDescription)
    /// </summary>
    public const string aStayDateTo = "StayDateTo";
    public static readonly PriteTra.Expression.StepString siaStayDateTo = new PriteTra.Expression.StepString("StayDateTo");

    /// <summary>
    /// Дата въезда (AKUZ.FMS_MIGRATION_CARD.ObjectDescription)
    /// </summary>
    public const string aEntranceDate = "EntranceDate";
    /// <summary>
    /// Entrance and departure dates are stored apart from the stay period fields. Changing one does
    /// not adjust the others.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaEntranceDate = new PriteTra.Expression.StepString("EntranceDate");

    /// <summary>
    /// Дата выезда (AKUZ.FMS_MIGRATION_CARD.ObjectDescription)
    /// </summary>
    public const string aDepartureDate = "DepartureDate";
    public static readonly PriteTra.Expression.StepString siaDepartureDate = new PriteTra.Expression.StepString("DepartureDate");

    /// <summary>
    /// Both checkpoints hold FMS_OFFICIAL_ORGAN objects in separate fields. Assigning the entrance
    /// checkpoint leaves the departure checkpoint as it was.
    /// </summary>
    public const string pEntranceCheckpoint = "EntranceCheckpoint";
    public static readonly PriteTra.Expression.StepString sipEntranceCheckpoint = new PriteTra.Expression.StepString("EntranceCheckpoint");
    public const string pDepartureCheckpoint = "DepartureCheckpoint";
    public static readonly PriteTra.Expression.StepString sipDepartureCheckpoint = new PriteTra.Expression.StepString("DepartureCheckpoint");
    /// <summary>
    /// The card's VisitPurpose is a field of its own, distinct from
    /// FMS_MIGRATION_CASE.VisitPurpose. Neither setter updates the other.
    /// </summary>
    public const string pVisitPurpose = "VisitPurpose";
    public static readonly PriteTra.Expression.StepString sipVisitPurpose = new PriteTra.Expression.StepString("VisitPurpose");

    #endregion Константы

    #region Описание объекта

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Миграционная карта";
    /// <summary>
    /// Сущность в ЕХД
    /// </summary>
    public const string _Entity = "AKUZ.FMS_MIGRATION_CARD";

    // Конструкторы по умолчанию и для работы десериализации

    public FMS_MIGRATION_CARD()
      : base(_Entity)
    {
    }

    /// <summary>
    /// Keeps the caller's entity name. KernelGetObject() uses it to create an empty card under this
    /// instance's name.
    /// </summary>
    protected FMS_MIGRATION_CARD(string DataName)
      : base(DataName)
    {
    }

    #endregion Описание объекта

    #region Конструкторы

    protected FMS_MIGRATION_CARD(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    #endregion Конструкторы

    #region Конструкторы для сериализации

    /// <summary>
    /// The formatter calls this when restoring a serialized card. Removing it breaks
    /// deserialization.
    /// </summary>
    protected FMS_MIGRATION_CARD(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion Конструкторы для сериализации

    #region Методы

    /// <summary>
    /// Must return FMS_MIGRATION_CARD, because both GetInstance overloads cast to this type and
    /// would throw on anything else.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new FMS_MIGRATION_CARD(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new FMS_MIGRATION_CARD(DataName);
    }

    #endregion Методы

    #region Поля ввода

    /// <summary>
    /// Идентификатор объекта [обязательное]
    /// </summary>
    public GuidField FmsMigrationCardID { get { return (GuidField)Fields[aFmsMigrationCardID]; } }
    /// <summary>
    /// Серия
    /// </summary>
    public StringField Series { get { return (StringField)Fields[aSeries]; } }
    /// <summary>
    /// Номер
    /// </summary>
    public StringField Number { get { return (StringField)Fields[aNumber]; } }
    /// <summary>
    /// Дата начала периода пребывания
    /// </summary>
    public DateTimeField StayDateFrom { get { return (DateTimeField)Fields[aStayDateFrom]; } }
    /// <summary>
    /// Дата окончания периода пребывания
    /// </summary>
    public DateTimeField StayDateTo { get { return (DateTimeField)Fields[aStayDateTo]; } }
    /// <summary>
    /// Дата въезда
    /// </summary>
    public DateTimeField EntranceDate { get { return (DateTimeField)Fields[aEntranceDate]; } }
    /// <summary>
    /// Дата выезда
    /// </summary>
    public DateTimeField DepartureDate { get { return (DateTimeField)Fields[aDepartureDate]; } }

    #endregion Поля ввода

    #region Ссылочные поля
    /// <summary>
    /// Контрольно-пропускной пункт при въезде
    /// </summary>
    public FMS_OFFICIAL_ORGAN EntranceCheckpoint
    {
      // An unset checkpoint reads as null, since a null Value casts to null. A Value of another
      // entity type throws InvalidCastException.
      get { return (FMS_OFFICIAL_ORGAN)Fields[pEntranceCheckpoint].Value; }
      set { Fields[pEntranceCheckpoint].Value = value; }
    }

    /// <summary>
    /// Контрольно-пропускной пункт при выезде
    /// </summary>
    public FMS_OFFICIAL_ORGAN DepartureCheckpoint
    {
      get { return (FMS_OFFICIAL_ORGAN)Fields[pDepartureCheckpoint].Value; }
      set { Fields[pDepartureCheckpoint].Value = value; }
    }

    /// <summary>
    /// Цель въезда в Российскую Федерацию [обязательное]
    /// </summary>
    public FMS_VISIT_PURPOSE VisitPurpose
    {
      // Reads null when no purpose object is set. The setter stores the reference as given.
      get { return (FMS_VISIT_PURPOSE)Fields[pVisitPurpose].Value; }
      set { Fields[pVisitPurpose].Value = value; }
    }

    #endregion Ссылочные поля

    #region Свойства

    #endregion Свойства

    #region Статические конструкторы

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="isNew">
    /// <para>Создание нового Миграционной карты  - признак создаться новый экземпляр</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_MIGRATION_CARD</returns>
    public static FMS_MIGRATION_CARD GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Without an apartment the card comes from the shared store. With one, it is created inside
      // that apartment.
      if (apartment == null)
        return (FMS_MIGRATION_CARD)GetInstance(_Entity, isNew);
      else
        return (FMS_MIGRATION_CARD)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="primaryKey">
    /// <para>Уникальный идентификатор Миграционной карты - загрузить объект с указанным идентификатором</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_MIGRATION_CARD</returns>
    public static FMS_MIGRATION_CARD GetInstance(object primaryKey, Apartment apartment = null)
    {
      // An int or Guid key binds to this overload. A bool argument always binds to the isNew
      // overload.
      if (apartment == null)
        return (FMS_MIGRATION_CARD)GetInstance(_Entity, primaryKey);
      else
        return (FMS_MIGRATION_CARD)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion Статические конструкторы
  }
}
