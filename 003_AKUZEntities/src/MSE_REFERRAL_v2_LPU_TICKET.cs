/*
 * Holds a return ticket of a referral: mostly integer, boolean, date and string fields, plus two
 * choice fields, a link to the parent referral and two child lists, all stored in the inherited
 * Fields collection under the string constants. Typed properties read those fields by key, and
 * static StepString paths wrap the same keys. The class overrides no validation method, so it adds
 * no checks of its own, including none between related fields such as the start date, end date and
 * permanent flag. Nested constant classes list the numeric codes declared for the two choice
 * fields. Creation works as for the other entities: GetInstance with or without an Apartment, and
 * KernelGetObject hooks that return this type.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
namespace AKUZ.Entities
{
  /// <summary>
  /// Направление на МСЭ (Версия 2). Обратный талон (Устаревшая сущность)
  /// </summary>
  [Serializable]
  public class MSE_REFERRAL_v2_LPU_TICKET : AKUZDataObject
  {
    /// <summary>
    /// This constant is the only key here whose property is typed GuidField, and its property is
    /// the only one without a summary comment.
    /// </summary>
    public const string aMseReferralV2LpuTicketID = "MseReferralV2LpuTicketID";
    /// <summary>
    /// Самообслуживание
    /// </summary>
    public const string aLifeRestrictionsSelfCare = "LifeRestrictionsSelfCare";
    /// <summary>
    /// Передвижение
    /// </summary>
    public const string aLifeRestrictionsMoving = "LifeRestrictionsMoving";
    /// <summary>
    /// Ориентация
    /// </summary>
    public const string aLifeRestrictionsOrientation = "LifeRestrictionsOrientation";
    /// <summary>
    /// Общение
    /// </summary>
    public const string aLifeRestrictionsCommunication = "LifeRestrictionsCommunication";
    /// <summary>
    /// Обучение
    /// </summary>
    public const string aLifeRestrictionsLearn = "LifeRestrictionsLearn";
    /// <summary>
    /// Трудовая деятельность
    /// </summary>
    public const string aLifeRestrictionsWork = "LifeRestrictionsWork";
    /// <summary>
    /// Контроль за своим поведением
    /// </summary>
    public const string aLifeRestrictionsBehaviorControl = "LifeRestrictionsBehaviorControl";
    /// <summary>
    /// Другая причина
    /// </summary>
    public const string aDisabilityCauseOther = "DisabilityCauseOther";
    /// <summary>
    /// Причина инвалидности: Общее заболевание по ухудшению зрения
    /// </summary>
    public const string aDisabilityByVision = "DisabilityByVision";
    /// <summary>
    /// Причина инвалидности: Поствакцинальные осложнения
    /// </summary>
    public const string aDisabilityDueToPostvaccinalComplications = "DisabilityDueToPostvaccinalComplications";
    /// <summary>
    /// Установить с даты
    /// </summary>
    public const string aDisabilityDate = "DisabilityDate";
    /// <summary>
    /// По дату
    /// </summary>
    public const string aDisabilityEndDate = "DisabilityEndDate";
    /// <summary>
    /// Бессрочно
    /// </summary>
    public const string aIsDisabilityPermanent = "IsDisabilityPermanent";
    /// <summary>
    /// Дата очередного переосвидетельствования
    /// </summary>
    public const string aReExamDate = "ReExamDate";
    /// <summary>
    /// Причины отказа
    /// </summary>
    public const string aNoDisabilityReasons = "NoDisabilityReasons";
    /// <summary>
    /// Разработка ИПРА РЕКОМЕНДОВАНА
    /// </summary>
    public const string aIsIpraDeveloped = "IsIpraDeveloped";
    /// <summary>
    /// Разработка ПРП РЕКОМЕНДОВАНА
    /// </summary>
    public const string aIsPrpDeveloped = "IsPrpDeveloped";
    /// <summary>
    /// Дата выдачи
    /// </summary>
    public const string aIssueDate = "IssueDate";
    /// <summary>
    /// ФИО руководителя учреждения
    /// </summary>
    public const string aFIOHead = "FIOHead";
    /// <summary>
    /// Наименование направившего учреждения
    /// </summary>
    public const string aSentOrgName = "SentOrgName";
    /// <summary>
    /// ОГРН направившего учреждения
    /// </summary>
    public const string aSentOrgOgrn = "SentOrgOgrn";
    /// <summary>
    /// Наименование бюро
    /// </summary>
    public const string aBuroName = "BuroName";
    /// <summary>
    /// Идентификатор бюро
    /// </summary>
    public const string aBuroId = "BuroId";
    /// <summary>
    /// Адрес бюро
    /// </summary>
    public const string aBuroAddress = "BuroAddress";
    /// <summary>
    /// Фамилия проходившего освидетельствование
    /// </summary>
    public const string aLastName = "LastName";
    /// <summary>
    /// Имя проходившего освидетельствование
    /// </summary>
    public const string aFirstName = "FirstName";
    /// <summary>
    /// Отчество проходившего освидетельствование
    /// </summary>
    public const string aSecondName = "SecondName";
    /// <summary>
    /// СНИЛС
    /// </summary>
    public const string aSNILS = "SNILS";
    /// <summary>
    /// Дата осмотра
    /// </summary>
    public const string aExamDate = "ExamDate";
    /// <summary>
    /// Номер документа
    /// </summary>
    public const string aActNum = "ActNum";
    /// <summary>
    /// Код МКБ основного заболевания
    /// </summary>
    public const string aMainDeseaseMKBCode = "MainDeseaseMKBCode";
    /// <summary>
    /// Описание основного заболевания
    /// </summary>
    public const string aMainDeseaseDesc = "MainDeseaseDesc";
    /// <summary>
    /// Описание сопутствующих заболеваний
    /// </summary>
    public const string aSatelliteDeseaseDesc = "SatelliteDeseaseDesc";
    /// <summary>
    /// Коды МКБ сопутствующих заболеваний
    /// </summary>
    public const string aSatelliteDeseaseMKBCodes = "SatelliteDeseaseMKBCodes";
    /// <summary>
    /// Осложнения основного заболевания
    /// </summary>
    public const string aMainDeseaseComplications = "MainDeseaseComplications";
    /// <summary>
    /// Осложнения сопутствующих заболеваний
    /// </summary>
    public const string aSatelliteDeseaseComplications = "SatelliteDeseaseComplications";
    /// <summary>
    /// Жизнен ные ограничения освидетельствуемого
    /// </summary>
    public const string aLifeDysfunctions = "LifeDysfunctions";
    /// <summary>
    /// Мед-ие рекомендации (медицинская реабилитация)
    /// </summary>
    public const string aMedRecommendations = "MedRecommendations";
    /// <summary>
    /// Иные рекомендации (медицинская реабилитация
    /// </summary>
    public const string aOtherRecommendations = "OtherRecommendations";
    /// <summary>
    /// Группа
    /// </summary>
    public const string chDisabilityGroup = "DisabilityGroup";
    /// <summary>
    /// Причина инвалидности
    /// </summary>
    public const string chDisabilityCause = "DisabilityCause";
    /// <summary>
    /// Направление на МСЭ (версия 2)
    /// </summary>
    public const string pMseReferralV2 = "MseReferralV2";
    /// <summary>
    /// Нарушения функций организма человека иссл-го
    /// </summary>
    public const string cMseReferralV2LpuTicketDysfunctions = "MseReferralV2LpuTicketDysfunctions";
    /// <summary>
    /// Степень ограничений жизнедеятельности иссл-го
    /// </summary>
    public const string cMseReferralV2DegreeOfDisabilitys = "MseReferralV2DegreeOfDisabilitys";
    /// <summary>
    /// ObjectDescription repeats the class summary text. Because it is const, any assembly that
    /// reads it keeps the value it had when that assembly was built, until that assembly is
    /// rebuilt.
    /// </summary>
    public const string ObjectDescription = "Направление на МСЭ (Версия 2). Обратный талон (Устаревшая сущность)";
    /// <summary>
    /// _Entity keys the public constructor and both GetInstance overloads; like the description, it
    /// is const and so copied into other assemblies at their build time.
    /// </summary>
    public const string _Entity = "AKUZ.MSE_REFERRAL_v2_LPU_TICKET";
    /// <summary>
    /// The public constructor always uses _Entity. The protected string constructor accepts any
    /// data name, and KernelGetObject() uses it to rebuild with the current DataName.
    /// </summary>
    public MSE_REFERRAL_v2_LPU_TICKET() : base(_Entity) { }
    protected MSE_REFERRAL_v2_LPU_TICKET(string DataName) : base(DataName) { }
    /// <summary>
    /// The keyed constructor passes od, apartment and pkValue to the base without checking them; it
    /// is used by the matching KernelGetObject override.
    /// </summary>
    protected  MSE_REFERRAL_v2_LPU_TICKET(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)   { }
    /// <summary>
    /// This constructor matches the ISerializable deserialization signature and forwards to the
    /// base. The class declares no instance fields of its own, so there is nothing more to restore
    /// here.
    /// </summary>
    protected  MSE_REFERRAL_v2_LPU_TICKET(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)   { }
    /// <summary>
    /// This override makes base code that asks for a new object with a description, apartment and
    /// key get this subclass, not the base type.
    /// </summary>
    protected  override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)    { return new MSE_REFERRAL_v2_LPU_TICKET(od, apartment, pkValue); }
    /// <summary>
    /// The parameterless hook builds a new instance with the current DataName rather than _Entity,
    /// so an object created under another data name keeps that name in the new object.
    /// </summary>
    protected  override PriteTra.Common.BaseObject KernelGetObject()    { return new MSE_REFERRAL_v2_LPU_TICKET(DataName); }
    /// <summary>
    /// Like every field property here except MseReferralV2, this returns the field object itself,
    /// not its value, and has no setter; callers read and write through the returned field. Only
    /// MseReferralV2 unwraps .Value and has a setter, and the child lists also come back as field
    /// objects cast to ChildList.
    /// </summary>
    public PriteTra.Common.Fields.GuidField MseReferralV2LpuTicketID { get { return (PriteTra.Common.Fields.GuidField)Fields[aMseReferralV2LpuTicketID]; } }
    /// <summary>
    /// Самообслуживание
    /// </summary>
    public PriteTra.Common.Fields.IntField LifeRestrictionsSelfCare { get { return (PriteTra.Common.Fields.IntField)Fields[aLifeRestrictionsSelfCare]; } }
    /// <summary>
    /// Передвижение
    /// </summary>
    public PriteTra.Common.Fields.IntField LifeRestrictionsMoving { get { return (PriteTra.Common.Fields.IntField)Fields[aLifeRestrictionsMoving]; } }
    /// <summary>
    /// Ориентация
    /// </summary>
    public PriteTra.Common.Fields.IntField LifeRestrictionsOrientation { get { return (PriteTra.Common.Fields.IntField)Fields[aLifeRestrictionsOrientation]; } }
    /// <summary>
    /// Общение
    /// </summary>
    public PriteTra.Common.Fields.IntField LifeRestrictionsCommunication { get { return (PriteTra.Common.Fields.IntField)Fields[aLifeRestrictionsCommunication]; } }
    /// <summary>
    /// Обучение
    /// </summary>
    public PriteTra.Common.Fields.IntField LifeRestrictionsLearn { get { return (PriteTra.Common.Fields.IntField)Fields[aLifeRestrictionsLearn]; } }
    /// <summary>
    /// Трудовая деятельность
    /// </summary>
    public PriteTra.Common.Fields.IntField LifeRestrictionsWork { get { return (PriteTra.Common.Fields.IntField)Fields[aLifeRestrictionsWork]; } }
    /// <summary>
    /// Контроль за своим поведением
    /// </summary>
    public PriteTra.Common.Fields.IntField LifeRestrictionsBehaviorControl { get { return (PriteTra.Common.Fields.IntField)Fields[aLifeRestrictionsBehaviorControl]; } }
    /// <summary>
    /// Другая причина
    /// </summary>
    public PriteTra.Common.Fields.StringField DisabilityCauseOther { get { return (PriteTra.Common.Fields.StringField)Fields[aDisabilityCauseOther]; } }
    /// <summary>
    /// Причина инвалидности: Общее заболевание по ухудшению зрения
    /// </summary>
    public PriteTra.Common.Fields.BoolField DisabilityByVision { get { return (PriteTra.Common.Fields.BoolField)Fields[aDisabilityByVision]; } }
    /// <summary>
    /// Причина инвалидности: Поствакцинальные осложнения
    /// </summary>
    public PriteTra.Common.Fields.BoolField DisabilityDueToPostvaccinalComplications { get { return (PriteTra.Common.Fields.BoolField)Fields[aDisabilityDueToPostvaccinalComplications]; } }
    /// <summary>
    /// Установить с даты
    /// </summary>
    public PriteTra.Common.Fields.DateTimeField DisabilityDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDisabilityDate]; } }
    /// <summary>
    /// По дату
    /// </summary>
    public PriteTra.Common.Fields.DateTimeField DisabilityEndDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDisabilityEndDate]; } }
    /// <summary>
    /// Бессрочно
    /// </summary>
    public PriteTra.Common.Fields.BoolField IsDisabilityPermanent { get { return (PriteTra.Common.Fields.BoolField)Fields[aIsDisabilityPermanent]; } }
    /// <summary>
    /// Дата очередного переосвидетельствования
    /// </summary>
    public PriteTra.Common.Fields.DateTimeField ReExamDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aReExamDate]; } }
    /// <summary>
    /// Причины отказа
    /// </summary>
    public PriteTra.Common.Fields.StringField NoDisabilityReasons { get { return (PriteTra.Common.Fields.StringField)Fields[aNoDisabilityReasons]; } }
    /// <summary>
    /// Разработка ИПРА РЕКОМЕНДОВАНА
    /// </summary>
    public PriteTra.Common.Fields.BoolField IsIpraDeveloped { get { return (PriteTra.Common.Fields.BoolField)Fields[aIsIpraDeveloped]; } }
    /// <summary>
    /// Разработка ПРП РЕКОМЕНДОВАНА
    /// </summary>
    public PriteTra.Common.Fields.BoolField IsPrpDeveloped { get { return (PriteTra.Common.Fields.BoolField)Fields[aIsPrpDeveloped]; } }
    /// <summary>
    /// Дата выдачи
    /// </summary>
    public PriteTra.Common.Fields.DateTimeField IssueDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aIssueDate]; } }
    /// <summary>
    /// ФИО руководителя учреждения
    /// </summary>
    public PriteTra.Common.Fields.StringField FIOHead { get { return (PriteTra.Common.Fields.StringField)Fields[aFIOHead]; } }
    /// <summary>
    /// Наименование направившего учреждения
    /// </summary>
    public PriteTra.Common.Fields.StringField SentOrgName { get { return (PriteTra.Common.Fields.StringField)Fields[aSentOrgName]; } }
    /// <summary>
    /// ОГРН направившего учреждения
    /// </summary>
    public PriteTra.Common.Fields.StringField SentOrgOgrn { get { return (PriteTra.Common.Fields.StringField)Fields[aSentOrgOgrn]; } }
    /// <summary>
    /// Наименование бюро
    /// </summary>
    public PriteTra.Common.Fields.StringField BuroName { get { return (PriteTra.Common.Fields.StringField)Fields[aBuroName]; } }
    /// <summary>
    /// Идентификатор бюро
    /// </summary>
    public PriteTra.Common.Fields.IntField BuroId { get { return (PriteTra.Common.Fields.IntField)Fields[aBuroId]; } }
    /// <summary>
    /// Адрес бюро
    /// </summary>
    public PriteTra.Common.Fields.StringField BuroAddress { get { return (PriteTra.Common.Fields.StringField)Fields[aBuroAddress]; } }
    /// <summary>
    /// Фамилия проходившего освидетельствование
    /// </summary>
    public PriteTra.Common.Fields.StringField LastName { get { return (PriteTra.Common.Fields.StringField)Fields[aLastName]; } }
    /// <summary>
    /// Имя проходившего освидетельствование
    /// </summary>
    public PriteTra.Common.Fields.StringField FirstName { get { return (PriteTra.Common.Fields.StringField)Fields[aFirstName]; } }
    /// <summary>
    /// Отчество проходившего освидетельствование
    /// </summary>
    public PriteTra.Common.Fields.StringField SecondName { get { return (PriteTra.Common.Fields.StringField)Fields[aSecondName]; } }
    /// <summary>
    /// СНИЛС
    /// </summary>
    public PriteTra.Common.Fields.StringField SNILS { get { return (PriteTra.Common.Fields.StringField)Fields[aSNILS]; } }
    /// <summary>
    /// Дата осмотра
    /// </summary>
    public PriteTra.Common.Fields.DateTimeField ExamDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aExamDate]; } }
    /// <summary>
    /// Номер документа
    /// </summary>
    public PriteTra.Common.Fields.StringField ActNum { get { return (PriteTra.Common.Fields.StringField)Fields[aActNum]; } }
    /// <summary>
    /// Код МКБ основного заболевания
    /// </summary>
    public PriteTra.Common.Fields.StringField MainDeseaseMKBCode { get { return (PriteTra.Common.Fields.StringField)Fields[aMainDeseaseMKBCode]; } }
    /// <summary>
    /// Описание основного заболевания
    /// </summary>
    public PriteTra.Common.Fields.StringField MainDeseaseDesc { get { return (PriteTra.Common.Fields.StringField)Fields[aMainDeseaseDesc]; } }
    /// <summary>
    /// Описание сопутствующих заболеваний
    /// </summary>
    public PriteTra.Common.Fields.StringField SatelliteDeseaseDesc { get { return (PriteTra.Common.Fields.StringField)Fields[aSatelliteDeseaseDesc]; } }
    /// <summary>
    /// Коды МКБ сопутствующих заболеваний
    /// </summary>
    public PriteTra.Common.Fields.StringField SatelliteDeseaseMKBCodes { get { return (PriteTra.Common.Fields.StringField)Fields[aSatelliteDeseaseMKBCodes]; } }
    /// <summary>
    /// Осложнения основного заболевания
    /// </summary>
    public PriteTra.Common.Fields.StringField MainDeseaseComplications { get { return (PriteTra.Common.Fields.StringField)Fields[aMainDeseaseComplications]; } }
    /// <summary>
    /// Осложнения сопутствующих заболеваний
    /// </summary>
    public PriteTra.Common.Fields.StringField SatelliteDeseaseComplications { get { return (PriteTra.Common.Fields.StringField)Fields[aSatelliteDeseaseComplications]; } }
    /// <summary>
    /// Жизнен ные ограничения освидетельствуемого
    /// </summary>
    public PriteTra.Common.Fields.StringField LifeDysfunctions { get { return (PriteTra.Common.Fields.StringField)Fields[aLifeDysfunctions]; } }
    /// <summary>
    /// Мед-ие рекомендации (медицинская реабилитация)
    /// </summary>
    public PriteTra.Common.Fields.StringField MedRecommendations { get { return (PriteTra.Common.Fields.StringField)Fields[aMedRecommendations]; } }
    /// <summary>
    /// Иные рекомендации (медицинская реабилитация
    /// </summary>
    public PriteTra.Common.Fields.StringField OtherRecommendations { get { return (PriteTra.Common.Fields.StringField)Fields[aOtherRecommendations]; } }
    /// <summary>
    /// Группа
    /// </summary>
    public PriteTra.Common.Fields.ChoiceField DisabilityGroup { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chDisabilityGroup]; } }
    /// <summary>
    /// Причина инвалидности
    /// </summary>
    public PriteTra.Common.Fields.ChoiceField DisabilityCause { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chDisabilityCause]; } }
    /// <summary>
    /// Направление на МСЭ (версия 2)
    /// </summary>
    public MSE_REFERRAL_v2 MseReferralV2 { get { return (MSE_REFERRAL_v2)Fields[pMseReferralV2].Value; } set { Fields[pMseReferralV2].Value = value; } }
    /// <summary>
    /// Нарушения функций организма человека иссл-го
    /// </summary>
    public PriteTra.Common.Collections.ChildList MseReferralV2LpuTicketDysfunctions { get { return (PriteTra.Common.Collections.ChildList)Fields[cMseReferralV2LpuTicketDysfunctions]; } }
    /// <summary>
    /// Степень ограничений жизнедеятельности иссл-го
    /// </summary>
    public PriteTra.Common.Collections.ChildList MseReferralV2DegreeOfDisabilitys { get { return (PriteTra.Common.Collections.ChildList)Fields[cMseReferralV2DegreeOfDisabilitys]; } }
    /// <summary>
    /// This overload creates or gets an object by the isNew flag. A null apartment sends the
    /// request to BaseObject's static factory; otherwise the given apartment handles it.
    /// </summary>
    public static MSE_REFERRAL_v2_LPU_TICKET GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
      {
      // The cast has no check, so if the factory returns an object of another type under this
      // entity name, the call throws InvalidCastException instead of returning null.
      return (MSE_REFERRAL_v2_LPU_TICKET) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
    }
      return (MSE_REFERRAL_v2_LPU_TICKET) apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// This overload gets an object by primary key. A key whose static type is bool binds to the
    /// isNew overload above instead, so such a key has to be passed typed as object.
    /// </summary>
    public static MSE_REFERRAL_v2_LPU_TICKET GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
      {
      return (MSE_REFERRAL_v2_LPU_TICKET) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
    }
      // The key goes to apartment.GetInstance unchanged; this class does not check it for null or
      // for its type.
      return (MSE_REFERRAL_v2_LPU_TICKET) apartment.GetInstance(_Entity, primaryKey);
    }
    /// <summary>
    /// All of the paths below are static readonly and built once, when the type is initialised,
    /// from the constants of the same suffix; renaming a constant changes both the Fields key and
    /// its path.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaMseReferralV2LpuTicketID = new PriteTra.Expression.StepString(aMseReferralV2LpuTicketID);
    /// <summary>
    /// Paths for the seven life-restriction values, each typed IntField. The class sets no range
    /// for them, so any int a caller stores is accepted here.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaLifeRestrictionsSelfCare = new PriteTra.Expression.StepString(aLifeRestrictionsSelfCare);
    public static readonly PriteTra.Expression.StepString siaLifeRestrictionsMoving = new PriteTra.Expression.StepString(aLifeRestrictionsMoving);
    public static readonly PriteTra.Expression.StepString siaLifeRestrictionsOrientation = new PriteTra.Expression.StepString(aLifeRestrictionsOrientation);
    public static readonly PriteTra.Expression.StepString siaLifeRestrictionsCommunication = new PriteTra.Expression.StepString(aLifeRestrictionsCommunication);
    public static readonly PriteTra.Expression.StepString siaLifeRestrictionsLearn = new PriteTra.Expression.StepString(aLifeRestrictionsLearn);
    public static readonly PriteTra.Expression.StepString siaLifeRestrictionsWork = new PriteTra.Expression.StepString(aLifeRestrictionsWork);
    public static readonly PriteTra.Expression.StepString siaLifeRestrictionsBehaviorControl = new PriteTra.Expression.StepString(aLifeRestrictionsBehaviorControl);
    /// <summary>
    /// DisabilityCauseOther is free text separate from the DisabilityCause choice, and the two
    /// BoolFields that follow are separate flags. No code in this class links any of them to the
    /// choice value.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDisabilityCauseOther = new PriteTra.Expression.StepString(aDisabilityCauseOther);
    public static readonly PriteTra.Expression.StepString siaDisabilityByVision = new PriteTra.Expression.StepString(aDisabilityByVision);
    public static readonly PriteTra.Expression.StepString siaDisabilityDueToPostvaccinalComplications = new PriteTra.Expression.StepString(aDisabilityDueToPostvaccinalComplications);
    /// <summary>
    /// The start date, end date and permanent flag are independent fields: setting
    /// IsDisabilityPermanent does not clear DisabilityEndDate, and no ordering between the two
    /// dates is checked.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDisabilityDate = new PriteTra.Expression.StepString(aDisabilityDate);
    public static readonly PriteTra.Expression.StepString siaDisabilityEndDate = new PriteTra.Expression.StepString(aDisabilityEndDate);
    public static readonly PriteTra.Expression.StepString siaIsDisabilityPermanent = new PriteTra.Expression.StepString(aIsDisabilityPermanent);
    /// <summary>
    /// ReExamDate is another DateTimeField with no link in this class to the disability dates.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaReExamDate = new PriteTra.Expression.StepString(aReExamDate);
    /// <summary>
    /// NoDisabilityReasons is a plain string; the class does not require it to be filled or empty
    /// depending on the group or cause.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaNoDisabilityReasons = new PriteTra.Expression.StepString(aNoDisabilityReasons);
    /// <summary>
    /// The two recommendation flags are BoolFields that are set independently of each other.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaIsIpraDeveloped = new PriteTra.Expression.StepString(aIsIpraDeveloped);
    public static readonly PriteTra.Expression.StepString siaIsPrpDeveloped = new PriteTra.Expression.StepString(aIsPrpDeveloped);
    /// <summary>
    /// IssueDate and ExamDate (further below) are separate DateTimeFields; their order is not
    /// checked here.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaIssueDate = new PriteTra.Expression.StepString(aIssueDate);
    /// <summary>
    /// The issuing organisation's head, name and OGRN are stored as plain strings on the ticket
    /// itself, not as links to organisation objects, so they keep whatever was written into them.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaFIOHead = new PriteTra.Expression.StepString(aFIOHead);
    public static readonly PriteTra.Expression.StepString siaSentOrgName = new PriteTra.Expression.StepString(aSentOrgName);
    public static readonly PriteTra.Expression.StepString siaSentOrgOgrn = new PriteTra.Expression.StepString(aSentOrgOgrn);
    /// <summary>
    /// Of the bureau fields, BuroId is an IntField while BuroName and BuroAddress are strings;
    /// nothing here ties the id to the name.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaBuroName = new PriteTra.Expression.StepString(aBuroName);
    public static readonly PriteTra.Expression.StepString siaBuroId = new PriteTra.Expression.StepString(aBuroId);
    public static readonly PriteTra.Expression.StepString siaBuroAddress = new PriteTra.Expression.StepString(aBuroAddress);
    /// <summary>
    /// Name keys are the same strings as in MSE_REFERRAL_v2_IDENTITY, so paths built on these names
    /// carry the same key text on both entities.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaLastName = new PriteTra.Expression.StepString(aLastName);
    public static readonly PriteTra.Expression.StepString siaFirstName = new PriteTra.Expression.StepString(aFirstName);
    public static readonly PriteTra.Expression.StepString siaSecondName = new PriteTra.Expression.StepString(aSecondName);
    /// <summary>
    /// The key here is "SNILS" in capitals, unlike "Snils" in the identity entity, so code that
    /// shares field names across the two entities must not assume one spelling.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaSNILS = new PriteTra.Expression.StepString(aSNILS);
    public static readonly PriteTra.Expression.StepString siaExamDate = new PriteTra.Expression.StepString(aExamDate);
    /// <summary>
    /// ActNum is a string, so document numbers keep leading zeros and any letters exactly as
    /// written.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaActNum = new PriteTra.Expression.StepString(aActNum);
    /// <summary>
    /// MainDeseaseMKBCode holds one code as a string. The accompanying-disease codes are a single
    /// string field as well, so any splitting of several codes is left to the code that reads it.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaMainDeseaseMKBCode = new PriteTra.Expression.StepString(aMainDeseaseMKBCode);
    public static readonly PriteTra.Expression.StepString siaMainDeseaseDesc = new PriteTra.Expression.StepString(aMainDeseaseDesc);
    public static readonly PriteTra.Expression.StepString siaSatelliteDeseaseDesc = new PriteTra.Expression.StepString(aSatelliteDeseaseDesc);
    public static readonly PriteTra.Expression.StepString siaSatelliteDeseaseMKBCodes = new PriteTra.Expression.StepString(aSatelliteDeseaseMKBCodes);
    /// <summary>
    /// Complications and descriptions for the main and accompanying diseases are four separate
    /// free-text fields, with no length or format rules here.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaMainDeseaseComplications = new PriteTra.Expression.StepString(aMainDeseaseComplications);
    public static readonly PriteTra.Expression.StepString siaSatelliteDeseaseComplications = new PriteTra.Expression.StepString(aSatelliteDeseaseComplications);
    /// <summary>
    /// LifeDysfunctions is free text stored alongside the two child lists; no code in this class
    /// derives one from the other.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaLifeDysfunctions = new PriteTra.Expression.StepString(aLifeDysfunctions);
    /// <summary>
    /// The two recommendation texts are independent StringFields and may both be empty.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaMedRecommendations = new PriteTra.Expression.StepString(aMedRecommendations);
    public static readonly PriteTra.Expression.StepString siaOtherRecommendations = new PriteTra.Expression.StepString(aOtherRecommendations);
    /// <summary>
    /// Paths for the two ChoiceFields. The nested _DisabilityGroup and _DisabilityCause classes
    /// list the codes declared for them, but nothing in this class checks a stored value against
    /// those lists.
    /// </summary>
    public static readonly PriteTra.Expression.StepString sichDisabilityGroup = new PriteTra.Expression.StepString(chDisabilityGroup);
    public static readonly PriteTra.Expression.StepString sichDisabilityCause = new PriteTra.Expression.StepString(chDisabilityCause);
    /// <summary>
    /// MseReferralV2 is the only link field on the ticket; its property returns the field's Value
    /// cast to MSE_REFERRAL_v2 and has a setter that writes the Value.
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipMseReferralV2 = new PriteTra.Expression.StepString(pMseReferralV2);
    /// <summary>
    /// Paths for the two child lists. They are exposed as ChildList and, unlike in the identity
    /// entity, take part in no required-attribute or validation override here.
    /// </summary>
    public static readonly PriteTra.Expression.StepString sicMseReferralV2LpuTicketDysfunctions = new PriteTra.Expression.StepString(cMseReferralV2LpuTicketDysfunctions);
    public static readonly PriteTra.Expression.StepString sicMseReferralV2DegreeOfDisabilitys = new PriteTra.Expression.StepString(cMseReferralV2DegreeOfDisabilitys);
    /// <summary>
    /// Codes declared for DisabilityCause. They are plain int constants, not an enum, so any int
    /// can be stored and compared.
    /// </summary>
    public static class @_DisabilityCause
    {
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
      public const int _4 = 4;
      public const int _5 = 5;
      public const int _6 = 6;
      public const int _7 = 7;
      public const int _8 = 8;
      public const int _9 = 9;
      public const int _10 = 10;
      public const int _11 = 11;
      public const int _12 = 12;
      public const int _13 = 13;
      public const int _14 = 14;
      public const int _15 = 15;
      public const int _16 = 16;
      /// <summary>
      /// The codes are not contiguous: _16 is followed by _19. A range check from _1 to the highest
      /// constant would therefore let through 17 and 18, which have no constant here.
      /// </summary>
      public const int _19 = 19;
    }
    /// <summary>
    /// Codes declared for DisabilityGroup, which run from _1 to _4 with no gaps.
    /// </summary>
    public static class @_DisabilityGroup
    {
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
      public const int _4 = 4;
    }
  }
}
