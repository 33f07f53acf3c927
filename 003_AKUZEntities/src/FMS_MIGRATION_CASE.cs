using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Постановка на учёт ИГ или ЛБГ
  /// </summary>
  ///
  [Serializable()]
  public class FMS_MIGRATION_CASE : FMS_BASE_CASE
  {
    #region Константы

    /// <summary>
    /// Дата получения уведомления / ходатайства о приеме на воинскую службу / ходатайства об оформлении
    /// регистрации по месту проживания (AKUZ.FMS_MIGRATION_CASE.ObjectDescription)
    /// </summary>
    public const string aNotificationReceiveDate = "NotificationReceiveDate";
    /// <summary>
    /// One field serves all three document kinds named in the summary. Nothing here records which
    /// kind the date belongs to.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaNotificationReceiveDate = new PriteTra.Expression.StepString("NotificationReceiveDate");

    /// <summary>
    /// Номер уведомления / ходатайства о приеме на воинскую службу / ходатайства об оформлении
    /// регистрации по месту проживания (AKUZ.FMS_MIGRATION_CASE.ObjectDescription)
    /// </summary>
    public const string aNotificationNumber = "NotificationNumber";
    /// <summary>
    /// The number is a free StringField. Keep this literal equal to aNotificationNumber.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaNotificationNumber = new PriteTra.Expression.StepString("NotificationNumber");

    /// <summary>
    /// Признак первичности прибытия (AKUZ.FMS_MIGRATION_CASE.ObjectDescription)
    /// </summary>
    public const string aIsFirstArrival = "IsFirstArrival";
    /// <summary>
    /// IsFirstArrival is a BoolField. Keep this literal equal to aIsFirstArrival.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaIsFirstArrival = new PriteTra.Expression.StepString("IsFirstArrival");

    /// <summary>
    /// Constants with the p prefix name reference fields. Each Value holds a whole entity object,
    /// read through a cast in the matching property.
    /// </summary>
    public const string pStayPlaceAddress = "StayPlaceAddress";
    public static readonly PriteTra.Expression.StepString sipStayPlaceAddress = new PriteTra.Expression.StepString("StayPlaceAddress");
    public const string pTaxAuthority = "TaxAuthority";
    public static readonly PriteTra.Expression.StepString sipTaxAuthority = new PriteTra.Expression.StepString("TaxAuthority");
    public const string pNoticeFrom = "NoticeFrom";
    public static readonly PriteTra.Expression.StepString sipNoticeFrom = new PriteTra.Expression.StepString("NoticeFrom");
    public const string pStateProgramMember = "StateProgramMember";
    public static readonly PriteTra.Expression.StepString sipStateProgramMember = new PriteTra.Expression.StepString("StateProgramMember");
    /// <summary>
    /// The case's VisitPurpose is a field of its own, distinct from MigrationCard.VisitPurpose.
    /// Setting one never changes the other.
    /// </summary>
    public const string pVisitPurpose = "VisitPurpose";
    public static readonly PriteTra.Expression.StepString sipVisitPurpose = new PriteTra.Expression.StepString("VisitPurpose");
    public const string pHousingProvider = "HousingProvider";
    public static readonly PriteTra.Expression.StepString sipHousingProvider = new PriteTra.Expression.StepString("HousingProvider");
    public const string pProfession = "Profession";
    public static readonly PriteTra.Expression.StepString sipProfession = new PriteTra.Expression.StepString("Profession");
    /// <summary>
    /// MigrationCard and LegalRepresentative hold references to separate entities. Assigning them
    /// stores the object, not a copy of its fields.
    /// </summary>
    public const string pMigrationCard = "MigrationCard";
    public static readonly PriteTra.Expression.StepString sipMigrationCard = new PriteTra.Expression.StepString("MigrationCard");
    public const string pLegalRepresentative = "LegalRepresentative";
    public static readonly PriteTra.Expression.StepString sipLegalRepresentative = new PriteTra.Expression.StepString("LegalRepresentative");
    public const string pArrivalFromCountry = "ArrivalFromCountry";
    public static readonly PriteTra.Expression.StepString sipArrivalFromCountry = new PriteTra.Expression.StepString("ArrivalFromCountry");
    public const string pArrivalFromRFRegion = "ArrivalFromRFRegion";
    public static readonly PriteTra.Expression.StepString sipArrivalFromRFRegion = new PriteTra.Expression.StepString("ArrivalFromRFRegion");
    /// <summary>
    /// ConfirmingDocument is typed as the base FMS_CONFIRMING_DOCUMENT, so it accepts
    /// FMS_LIVING_DOCUMENT and other subclasses.
    /// </summary>
    public const string pConfirmingDocument = "ConfirmingDocument";
    public static readonly PriteTra.Expression.StepString sipConfirmingDocument = new PriteTra.Expression.StepString("ConfirmingDocument");

    #endregion Константы

    #region Описание объекта

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Постановка на учёт ИГ или ЛБГ";
    /// <summary>
    /// Сущность в ЕХД
    /// </summary>
    public const string _Entity = "AKUZ.FMS_MIGRATION_CASE";

    // Конструкторы по умолчанию и для работы десериализации

    public FMS_MIGRATION_CASE()
      : base(_Entity)
    {
    }

    /// <summary>
    /// Keeps the caller's entity name so KernelGetObject() can create an empty case under the same
    /// name.
    /// </summary>
    protected FMS_MIGRATION_CASE(string DataName)
      : base(DataName)
    {
    }

    #endregion Описание объекта

    #region Конструкторы

    protected FMS_MIGRATION_CASE(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    #endregion Конструкторы

    #region Конструкторы для сериализации

    /// <summary>
    /// The formatter calls this when restoring a serialized case. Without it, deserialization of
    /// this type fails.
    /// </summary>
    protected FMS_MIGRATION_CASE(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion Конструкторы для сериализации

    #region Методы

    /// <summary>
    /// Returns this class so the casts to FMS_MIGRATION_CASE in GetInstance succeed.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new FMS_MIGRATION_CASE(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new FMS_MIGRATION_CASE(DataName);
    }

    #endregion Методы

    #region Поля ввода

    /// <summary>
    /// Дата получения уведомления / ходатайства о приеме на воинскую службу / ходатайства об оформлении
    /// регистрации по месту проживания
    /// </summary>
    public DateTimeField NotificationReceiveDate { get { return (DateTimeField)Fields[aNotificationReceiveDate]; } }
    /// <summary>
    /// Номер уведомления / ходатайства о приеме на воинскую службу / ходатайства об оформлении
    /// регистрации по месту проживания
    /// </summary>
    public StringField NotificationNumber { get { return (StringField)Fields[aNotificationNumber]; } }
    /// <summary>
    /// Признак первичности прибытия
    /// </summary>
    public BoolField IsFirstArrival { get { return (BoolField)Fields[aIsFirstArrival]; } }

    #endregion Поля ввода

    #region Ссылочные поля
    /// <summary>
    /// Адрес временного пребывания
    /// </summary>
    public PATIENT_ADDRESS StayPlaceAddress
    {
      get { return (PATIENT_ADDRESS)Fields[pStayPlaceAddress].Value; }
      set { Fields[pStayPlaceAddress].Value = value; }
    }

    /// <summary>
    /// Налоговый орган
    /// </summary>
    public FMS_OFFICIAL_ORGAN TaxAuthority
    {
      // TaxAuthority uses the same FMS_OFFICIAL_ORGAN type as the card checkpoints. The type alone
      // does not tell the roles apart; the field name does.
      get { return (FMS_OFFICIAL_ORGAN)Fields[pTaxAuthority].Value; }
      set { Fields[pTaxAuthority].Value = value; }
    }

    /// <summary>
    /// Источник поступления уведомления о прибытии ИГ или ЛБГ
    /// </summary>
    public FMS_NOTIFICATION_SOURCE NoticeFrom
    {
      get { return (FMS_NOTIFICATION_SOURCE)Fields[pNoticeFrom].Value; }
      set { Fields[pNoticeFrom].Value = value; }
    }

    /// <summary>
    /// Участник госпрограммы
    /// </summary>
    public FMS_STATE_PROGRAM_MEMBER StateProgramMember
    {
      get { return (FMS_STATE_PROGRAM_MEMBER)Fields[pStateProgramMember].Value; }
      set { Fields[pStateProgramMember].Value = value; }
    }

    /// <summary>
    /// Цель въезда в Российскую Федерацию
    /// </summary>
    public FMS_VISIT_PURPOSE VisitPurpose
    {
      get { return (FMS_VISIT_PURPOSE)Fields[pVisitPurpose].Value; }
      set { Fields[pVisitPurpose].Value = value; }
    }

    /// <summary>
    /// Лицо/организация, предоставляющее жилое помещение
    /// </summary>
    public FMS_HOUSING_PROVIDER HousingProvider
    {
      // An unset provider reads as null, since a null Value casts to null. A Value of another
      // entity type throws InvalidCastException.
      get { return (FMS_HOUSING_PROVIDER)Fields[pHousingProvider].Value; }
      set { Fields[pHousingProvider].Value = value; }
    }

    /// <summary>
    /// Профессия
    /// </summary>
    public FMS_PROFESSION Profession
    {
      get { return (FMS_PROFESSION)Fields[pProfession].Value; }
      set { Fields[pProfession].Value = value; }
    }

    /// <summary>
    /// Миграционная карта
    /// </summary>
    public FMS_MIGRATION_CARD MigrationCard
    {
      get { return (FMS_MIGRATION_CARD)Fields[pMigrationCard].Value; }
      set { Fields[pMigrationCard].Value = value; }
    }

    /// <summary>
    /// Законный представитель
    /// </summary>
    public FMS_LEGAL_REPRESENTATIVE LegalRepresentative
    {
      get { return (FMS_LEGAL_REPRESENTATIVE)Fields[pLegalRepresentative].Value; }
      set { Fields[pLegalRepresentative].Value = value; }
    }

    /// <summary>
    /// Страна выезда [обязательное]
    /// </summary>
    public COUNTRY ArrivalFromCountry
    {
      // Country and RF region of departure are separate reference fields. Setting one leaves the
      // other untouched.
      get { return (COUNTRY)Fields[pArrivalFromCountry].Value; }
      set { Fields[pArrivalFromCountry].Value = value; }
    }

    /// <summary>
    /// Регион РФ выезда [обязательное]
    /// </summary>
    public REGION ArrivalFromRFRegion
    {
      get { return (REGION)Fields[pArrivalFromRFRegion].Value; }
      set { Fields[pArrivalFromRFRegion].Value = value; }
    }

    /// <summary>
    /// Документ, подтверждающий право проживания ИГ на территории РФ [обязательное]
    /// </summary>
    public FMS_CONFIRMING_DOCUMENT ConfirmingDocument
    {
      // The cast to the base type succeeds for any subclass. To read DecisionNumber or
      // DecisionDate, test the result for FMS_LIVING_DOCUMENT first.
      get { return (FMS_CONFIRMING_DOCUMENT)Fields[pConfirmingDocument].Value; }
      set { Fields[pConfirmingDocument].Value = value; }
    }

    #endregion Ссылочные поля

    #region Свойства

    #endregion Свойства

    #region Статические конструкторы

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="isNew">
    /// <para>Создание новой Постановки на учёт ИГ или ЛБГ  - признак создаться новый экземпляр</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_MIGRATION_CASE</returns>
    public static FMS_MIGRATION_CASE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment means the shared store. A given apartment means the case is created
      // inside it.
      if (apartment == null)
        return (FMS_MIGRATION_CASE)GetInstance(_Entity, isNew);
      else
        return (FMS_MIGRATION_CASE)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Получить экземпляр объекта
    /// </summary>
    /// <param name="primaryKey">
    /// <para>Уникальный идентификатор Постановки на учёт ИГ или ЛБГ - загрузить объект с указанным идентификатором</para>
    /// </param>
    /// <param name="apartment">Открытое пространство - в нем создается объект</param>
    /// <returns>Объект FMS_MIGRATION_CASE</returns>
    public static FMS_MIGRATION_CASE GetInstance(object primaryKey, Apartment apartment = null)
    {
      // An int or Guid key binds to this overload. A bool argument always binds to the isNew
      // overload instead.
      if (apartment == null)
        return (FMS_MIGRATION_CASE)GetInstance(_Entity, primaryKey);
      else
        return (FMS_MIGRATION_CASE)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion Статические конструкторы
  }
}
