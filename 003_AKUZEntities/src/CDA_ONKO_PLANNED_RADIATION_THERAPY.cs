using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Данные о планируемой лучевой терапии
  /// </summary>
  [Serializable]
  public class CDA_ONKO_PLANNED_RADIATION_THERAPY : CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT
  {
    #region DataNameFields

    //Атрибуты
    /// <summary>
    /// Длительность курса, (дн.)
    /// </summary>
    public const string aCourceDuration = "CourceDuration";
    /// <summary>
    /// Первичной опухоли
    /// </summary>
    public const string aTumorDose = "TumorDose";
    /// <summary>
    /// Метастазов
    /// </summary>
    public const string aMetastasisDose = "MetastasisDose";
    /// <summary>
    /// Суммарная разовая очаговая доза
    /// </summary>
    public const string pEhrRusTrd365 = "EhrRusTrd365";
    /// <summary>
    /// Суммарная доза регионарного метастаза
    /// </summary>
    public const string pEhrRusMrd365 = "EhrRusMrd365";
    /// <summary>
    /// Суммарная доза отдаленного метастаза
    /// </summary>
    public const string pEhrRusMtr365 = "EhrRusMtr365";
    /// <summary>
    /// Суммарная доза на курс
    /// </summary>
    public const string pEhrRusRdm365 = "EhrRusRdm365";

    #endregion

    #region Описание и имя таблицы в БД
    /// <summary> Описание объекта </summary>
    public const string ObjectDescription = "Данные о планируемой лучевой терапии";
    /// <summary> Имя объекта </summary>
    public const string _Entity = "AKUZ.CDA_ONKO_PLANNED_RADIATION_THERAPY";
    #endregion

    #region Конструкторы
    /// <summary>
    /// The literal passed here must stay equal to _Entity, or an object built with this constructor
    /// carries a different entity name from one obtained through GetInstance.
    /// </summary>
    public CDA_ONKO_PLANNED_RADIATION_THERAPY() : base("AKUZ.CDA_ONKO_PLANNED_RADIATION_THERAPY")
    { }
    /// <summary>
    /// Конструктор объекта
    /// </summary>
    protected CDA_ONKO_PLANNED_RADIATION_THERAPY(string DataName) : base(DataName) { }

    /// <summary>
    /// Конструктор объекта BaseObject
    /// </summary>
    protected CDA_ONKO_PLANNED_RADIATION_THERAPY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    /// <summary>
    /// Rebuilds the object from serialized state by passing it to the base. This [Serializable]
    /// type needs its own constructor of this shape for that to work.
    /// </summary>
    protected CDA_ONKO_PLANNED_RADIATION_THERAPY(SerializationInfo info, StreamingContext context) : base(info, context) { }

    #endregion

    #region Перегруженные методы базового класса

    /// <summary>
    /// Returns this concrete class rather than the parent's. A subclass that does not override this
    /// gets CDA_ONKO_PLANNED_RADIATION_THERAPY objects back.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_ONKO_PLANNED_RADIATION_THERAPY(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
      // Reuses this.DataName, so the new object keeps the entity name of the current one,
      // including a name given through the protected constructor.
      return new CDA_ONKO_PLANNED_RADIATION_THERAPY(this.DataName);
    }
    #endregion

    #region Атрибуты

    /// <summary>Длительность курса, (дн.)</summary>
    public StringField CourceDuration
    {
      // Returns the field object, not its value, so there is no setter and the value is changed
      // through the field. The cast throws InvalidCastException if the field stored under this
      // name is not a StringField.
      get { return (StringField)Fields[aCourceDuration]; }
    }

    /// <summary>Первичной опухоли</summary>
    public StringField TumorDose
    {
      get { return (StringField)Fields[aTumorDose]; }
    }

    /// <summary>Метастазов</summary>
    public StringField MetastasisDose
    {
      get { return (StringField)Fields[aMetastasisDose]; }
    }

    #endregion

    #region Связи с другими объектами (Типизированные свойства)

    /// <summary>
    /// Суммарная разовая очаговая доза
    /// </summary>
    public EHR.Entities.EHR_RUS_TRD365 EhrRusTrd365
    {
      // An unset link yields null, because casting a null Value succeeds. A Value of any other
      // type throws InvalidCastException.
      get { return (EHR.Entities.EHR_RUS_TRD365)Fields[pEhrRusTrd365].Value; }
      // Stores whatever it is given. The type is only checked later, when the getter casts.
      set { Fields[pEhrRusTrd365].Value = value; }
    }

    /// <summary>
    /// Суммарная доза регионарного метастаза
    /// </summary>
    public EHR.Entities.EHR_RUS_MRD365 EhrRusMrd365
    {
      get { return (EHR.Entities.EHR_RUS_MRD365)Fields[pEhrRusMrd365].Value; }
      set { Fields[pEhrRusMrd365].Value = value; }
    }

    /// <summary>
    /// Суммарная доза отдаленного метастаза
    /// </summary>
    public EHR.Entities.EHR_RUS_MTR365 EhrRusMtr365
    {
      get { return (EHR.Entities.EHR_RUS_MTR365)Fields[pEhrRusMtr365].Value; }
      set { Fields[pEhrRusMtr365].Value = value; }
    }

    /// <summary>
    /// Суммарная доза на курс
    /// </summary>
    public EHR.Entities.EHR_RUS_RDM365 EhrRusRdm365
    {
      get { return (EHR.Entities.EHR_RUS_RDM365)Fields[pEhrRusRdm365].Value; }
      set { Fields[pEhrRusRdm365].Value = value; }
    }

    #endregion

    /// <summary> Создать экземпляр объекта класса "Данные о планируемой лучевой терапии". </summary>
    /// <param name="isNew"> Создать как новый.: </param>
    /// <param name="apartment"> Подразделение объектов. </param>
    public static CDA_ONKO_PLANNED_RADIATION_THERAPY GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With a null apartment the inherited static lookup is used; otherwise the apartment
      // supplies the object. Either way the cast throws if the object returned for _Entity is not
      // this class.
      if (apartment == null)
      {
        return (CDA_ONKO_PLANNED_RADIATION_THERAPY)GetInstance(_Entity, isNew);
      }
      return (CDA_ONKO_PLANNED_RADIATION_THERAPY)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary> Создать экземпляр объекта класса "Данные о планируемой лучевой терапии". </summary>
    /// <param name="primaryKey"> Первичный ключ: </param>
    /// <param name="apartment"> Подразделение объектов. </param>
    public static CDA_ONKO_PLANNED_RADIATION_THERAPY GetInstance(object primaryKey, Apartment apartment = null)
    {
      // GetInstance(true) binds to the isNew overload. To reach this overload, a key must be
      // passed as object or as a non-bool type.
      if (apartment == null)
      {
        return (CDA_ONKO_PLANNED_RADIATION_THERAPY)GetInstance(_Entity, primaryKey);
      }
      return (CDA_ONKO_PLANNED_RADIATION_THERAPY)apartment.GetInstance(_Entity, primaryKey);
    }

    #region Типизированные ссылки для конструктора выражений

    /// <summary>
    /// The literal repeats the constant aCourceDuration instead of referencing it, so renaming the
    /// attribute means changing both.
    /// </summary>
    public static readonly StepString siaCourceDuration = new StepString("CourceDuration");

    public static readonly StepString siaTumorDose = new StepString("TumorDose");

    public static readonly StepString siaMetastasisDose = new StepString("MetastasisDose");

    public static readonly StepString sipEhrRusTrd365 = new StepString("EhrRusTrd365");

    public static readonly StepString sipEhrRusMrd365 = new StepString("EhrRusMrd365");

    public static readonly StepString sipEhrRusMtr365 = new StepString("EhrRusMtr365");

    public static readonly StepString sipEhrRusRdm365 = new StepString("EhrRusRdm365");

    #endregion

  }
}
