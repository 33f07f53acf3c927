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
  /// Данные о планируемом хирургическом лечении
  /// </summary>
  [Serializable]
  public class CDA_ONKO_PLANNED_SURGICAL_OPERATION : CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT
  {
    #region DataNameFields

    //Атрибуты
    /// <summary>
    /// Показания к планируемому хирургическому лечению
    /// </summary>
    public const string pEhrRusNk0465 = "EhrRusNk0465";
    /// <summary>
    /// Операции
    /// </summary>
    public const string pEhrRusUb1vf1jiui = "EhrRusUb1vf1jiui";

    #endregion

    #region Описание и имя таблицы в БД
    /// <summary> Описание объекта </summary>
    public const string ObjectDescription = "Данные о планируемом хирургическом лечении";
    /// <summary> Имя объекта </summary>
    public const string _Entity = "AKUZ.CDA_ONKO_PLANNED_SURGICAL_OPERATION";
    #endregion

    #region Конструкторы
    /// <summary>
    /// The literal must stay equal to _Entity, or objects built here differ in entity name from
    /// those returned by GetInstance.
    /// </summary>
    public CDA_ONKO_PLANNED_SURGICAL_OPERATION() : base("AKUZ.CDA_ONKO_PLANNED_SURGICAL_OPERATION")
    { }
    /// <summary>
    /// Конструктор объекта
    /// </summary>
    protected CDA_ONKO_PLANNED_SURGICAL_OPERATION(string DataName) : base(DataName) { }

    /// <summary>
    /// Конструктор объекта BaseObject
    /// </summary>
    protected CDA_ONKO_PLANNED_SURGICAL_OPERATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    protected CDA_ONKO_PLANNED_SURGICAL_OPERATION(SerializationInfo info, StreamingContext context) : base(info, context) { }

    #endregion

    #region Перегруженные методы базового класса

    /// <summary>
    /// Returns this concrete class. Subclasses that skip this override get
    /// CDA_ONKO_PLANNED_SURGICAL_OPERATION objects back.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_ONKO_PLANNED_SURGICAL_OPERATION(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
      return new CDA_ONKO_PLANNED_SURGICAL_OPERATION(this.DataName);
    }
    #endregion

    #region Атрибуты

    #endregion

    #region Связи с другими объектами (Типизированные свойства)

    /// <summary>
    /// Показания к планируемому хирургическому лечению
    /// </summary>
    public EHR.Entities.EHR_RUS_NK0465 EhrRusNk0465
    {
      // An unset link returns null. A Value of another type throws InvalidCastException.
      get { return (EHR.Entities.EHR_RUS_NK0465)Fields[pEhrRusNk0465].Value; }
      // No type check happens on assignment; only the getter's cast checks it.
      set { Fields[pEhrRusNk0465].Value = value; }
    }

    /// <summary>
    /// Операции
    /// </summary>
    public EHR.Entities.EHR_RUS_UB1VF1JIUI EhrRusUb1vf1jiui
    {
      get { return (EHR.Entities.EHR_RUS_UB1VF1JIUI)Fields[pEhrRusUb1vf1jiui].Value; }
      set { Fields[pEhrRusUb1vf1jiui].Value = value; }
    }

    #endregion

    /// <summary> Создать экземпляр объекта класса "Данные о планируемом хирургическом лечении". </summary>
    /// <param name="isNew"> Создать как новый.: </param>
    /// <param name="apartment"> Подразделение объектов. </param>
    public static CDA_ONKO_PLANNED_SURGICAL_OPERATION GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // GetInstance() with no arguments binds here and asks for a new object. A null apartment
      // falls back to the inherited static lookup.
      if (apartment == null)
      {
        return (CDA_ONKO_PLANNED_SURGICAL_OPERATION)GetInstance(_Entity, isNew);
      }
      return (CDA_ONKO_PLANNED_SURGICAL_OPERATION)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary> Создать экземпляр объекта класса "Данные о планируемом хирургическом лечении". </summary>
    /// <param name="primaryKey"> Первичный ключ: </param>
    /// <param name="apartment"> Подразделение объектов. </param>
    public static CDA_ONKO_PLANNED_SURGICAL_OPERATION GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A bool argument always binds to the isNew overload, so keys must be passed as object or as
      // a non-bool type.
      if (apartment == null)
      {
        return (CDA_ONKO_PLANNED_SURGICAL_OPERATION)GetInstance(_Entity, primaryKey);
      }
      return (CDA_ONKO_PLANNED_SURGICAL_OPERATION)apartment.GetInstance(_Entity, primaryKey);
    }

    #region Типизированные ссылки для конструктора выражений


    /// <summary>
    /// Repeats the pEhrRusNk0465 literal, so a rename must change both strings.
    /// </summary>
    public static readonly StepString sipEhrRusNk0465 = new StepString("EhrRusNk0465");

    public static readonly StepString sipEhrRusUb1vf1jiui = new StepString("EhrRusUb1vf1jiui");

    #endregion

  }
}
