/*
 * Link record joining one CONSILIUM_TRTMPLAN_SURGICAL row to one EHR_RUS_UB1VF1JIUI reference row,
 * identified by its own Guid key. All three properties go through the inherited Fields collection
 * by the string constants. The StepString copies of those constants are kept for use as query
 * paths. The kernel factory overrides ensure the base machinery instantiates this type. The static
 * GetInstance overloads create a new record or fetch an existing one by primary key, via the
 * BaseObject registry when no Apartment is supplied and via the Apartment when one is, then cast
 * the result to this type.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Expression;
using EHR.Entities;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
  /// <summary>
  /// Хранит данные о связи уточнения хирургического лечения - Виды хирургического лечения ЗНО
  /// </summary>
  [Serializable]
  public class TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK : AKUZDataObject
  {
    /// <summary>
    /// The text of each StepString must equal its string key, because Fields is indexed by the
    /// string form.
    /// </summary>
    public static readonly StepString siaTrtmplanSurgicalUb1vf1jiuiLinkID = new StepString("TrtmplanSurgicalUb1vf1jiuiLinkID");
    public static readonly StepString sipConsiliumTrtmplanSurgical = new StepString("ConsiliumTrtmplanSurgical");
    public static readonly StepString sipEhrRusUb1vf1jiui = new StepString("EhrRusUb1vf1jiui");
    public const string aTrtmplanSurgicalUb1vf1jiuiLinkID = "TrtmplanSurgicalUb1vf1jiuiLinkID";    
    public const string pConsiliumTrtmplanSurgical = "ConsiliumTrtmplanSurgical";
    public const string pEhrRusUb1vf1jiui = "EhrRusUb1vf1jiui";
    public const string ObjectDescription = "Связка уточнение хирургического лечения - Виды хирургического лечения ЗНО";
    /// <summary>
    /// Used by both GetInstance overloads; equal to the name the public constructor hands to the
    /// base.
    /// </summary>
    public const string _Entity = "AKUZ.TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK";
    public TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK() : base("AKUZ.TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK") { }
    protected TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK(string DataName) : base(DataName) { }
    protected TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue) { }
    protected TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK(SerializationInfo info, StreamingContext context)
      : base(info, context) { }
    #region Методы

    #region Создание экземпляров объекта

    #region Выполнить виртуальный метод для возвращения нового экземпляра объекта

    /// <summary>
    /// Ensures the base produces this type for a description, apartment and key, so the casts in
    /// GetInstance hold.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK(od, apartment, pkValue);
    }

    #endregion

    #region Выполнить виртуальный метод для создания экземпляра объекта

    /// <summary>
    /// Yields a blank instance carrying the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK(this.DataName);
    }

    #endregion

    #region Получить существующий экземпляр объекта

    //Методы сервиса по созданию новых экземпляров классов справочников и линк таблиц

    public static TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // When the apartment is null, the inherited static GetInstance creates the record; otherwise
      // the apartment does. A result of another type makes the cast throw.
      if (apartment == null)
      {
        return (TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK)GetInstance(_Entity, isNew);
      }
      else
      {
        return (TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Lookup by key takes the same two routes; a null result is returned as null.
    /// </summary>
    public static TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK)GetInstance(_Entity, primaryKey);
      }
      else
      {
        return (TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK)apartment.GetInstance(_Entity, primaryKey);
      }
    }

    #endregion

    #endregion

    #endregion

    #region Свойства

    #region Атрибуты

    public GuidField TrtmplanSurgicalUb1vf1jiuiLinkID { get { return (GuidField)Fields[aTrtmplanSurgicalUb1vf1jiuiLinkID]; } }

    #endregion

    #region Связи

    /// <summary>
    /// Getters cast Value to the linked type: a null link gives null, and any other type throws.
    /// </summary>
    public CONSILIUM_TRTMPLAN_SURGICAL ConsiliumTrtmplanSurgical
    {
      get { return (CONSILIUM_TRTMPLAN_SURGICAL)Fields[pConsiliumTrtmplanSurgical].Value; }
      set { Fields[pConsiliumTrtmplanSurgical].Value = value; }
    }

    public EHR_RUS_UB1VF1JIUI EhrRusUb1vf1jiui
    {
      get { return (EHR_RUS_UB1VF1JIUI)Fields[pEhrRusUb1vf1jiui].Value; }
      set { Fields[pEhrRusUb1vf1jiui].Value = value; }
    }

    #endregion

    #endregion
  }
}
