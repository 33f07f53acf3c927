/*
 * Link record joining one CONSILIUM_TRTMPLAN_SURGICAL row to one EHR_RUS_C32006 reference row,
 * identified by its own Guid key. Its properties read and write the inherited Fields collection by
 * the string constants, while the matching StepString values act as query paths. The kernel
 * factory overrides let the base machinery produce this concrete type. The two static GetInstance
 * overloads create a record or fetch one by primary key, going through the BaseObject registry
 * when no Apartment is given and through the Apartment otherwise.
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
  /// Хранит данные о связи уточнения хирургического лечения - хирургические операции, проводимые в стационаре
  /// </summary>
  [Serializable]
  public class TRTMPLAN_SURGICAL_C32006_LINK : AKUZDataObject
  {
    /// <summary>
    /// Each StepString must carry the same text as its string key, since Fields is indexed by the
    /// strings.
    /// </summary>
    public static readonly StepString siaTrtmplanSurgicalC32006LinkID = new StepString("TrtmplanSurgicalC32006LinkID");
    public static readonly StepString sipConsiliumTrtmplanSurgical = new StepString("ConsiliumTrtmplanSurgical");
    public static readonly StepString sipEhrRusC32006 = new StepString("EhrRusC32006");
    public const string aTrtmplanSurgicalC32006LinkID = "TrtmplanSurgicalC32006LinkID";    
    public const string pConsiliumTrtmplanSurgical = "ConsiliumTrtmplanSurgical";
    public const string pEhrRusC32006 = "EhrRusC32006";
    public const string ObjectDescription = "Связка уточнение хирургического лечения - хирургические операции, проводимые в стационаре";
    /// <summary>
    /// Passed to both GetInstance overloads; identical to the name the public constructor gives the
    /// base.
    /// </summary>
    public const string _Entity = "AKUZ.TRTMPLAN_SURGICAL_C32006_LINK";
    public TRTMPLAN_SURGICAL_C32006_LINK() : base("AKUZ.TRTMPLAN_SURGICAL_C32006_LINK") { }
    protected TRTMPLAN_SURGICAL_C32006_LINK(string DataName) : base(DataName) { }
    protected TRTMPLAN_SURGICAL_C32006_LINK(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue) { }
    protected TRTMPLAN_SURGICAL_C32006_LINK(SerializationInfo info, StreamingContext context)
      : base(info, context) { }
    #region Методы

    #region Создание экземпляров объекта

    #region Выполнить виртуальный метод для возвращения нового экземпляра объекта

    /// <summary>
    /// Keeps objects built by the base for a description, apartment and key of this type, so the
    /// GetInstance casts succeed.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new TRTMPLAN_SURGICAL_C32006_LINK(od, apartment, pkValue);
    }

    #endregion

    #region Выполнить виртуальный метод для создания экземпляра объекта

    /// <summary>
    /// Produces a blank instance that shares the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new TRTMPLAN_SURGICAL_C32006_LINK(this.DataName);
    }

    #endregion

    #region Получить существующий экземпляр объекта

    //Методы сервиса по созданию новых экземпляров классов справочников и линк таблиц

    public static TRTMPLAN_SURGICAL_C32006_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Without an apartment the inherited static registry creates the record; with one, the
      // apartment does. A result of another type makes the cast throw.
      if (apartment == null)
      {
        return (TRTMPLAN_SURGICAL_C32006_LINK)GetInstance(_Entity, isNew);
      }
      else
      {
        return (TRTMPLAN_SURGICAL_C32006_LINK)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Fetching by key uses the same apartment rule; a null result stays null through the cast.
    /// </summary>
    public static TRTMPLAN_SURGICAL_C32006_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (TRTMPLAN_SURGICAL_C32006_LINK)GetInstance(_Entity, primaryKey);
      }
      else
      {
        return (TRTMPLAN_SURGICAL_C32006_LINK)apartment.GetInstance(_Entity, primaryKey);
      }
    }

    #endregion

    #endregion

    #endregion

    #region Свойства

    #region Атрибуты

    public GuidField TrtmplanSurgicalC32006LinkID { get { return (GuidField)Fields[aTrtmplanSurgicalC32006LinkID]; } }

    #endregion

    #region Связи

    /// <summary>
    /// Getters cast Value to the linked type: null reads as null, and another type throws
    /// InvalidCastException.
    /// </summary>
    public CONSILIUM_TRTMPLAN_SURGICAL ConsiliumTrtmplanSurgical
    {
      get { return (CONSILIUM_TRTMPLAN_SURGICAL)Fields[pConsiliumTrtmplanSurgical].Value; }
      set { Fields[pConsiliumTrtmplanSurgical].Value = value; }
    }

    public EHR_RUS_C32006 EhrRusC32006
    {
      get { return (EHR_RUS_C32006)Fields[pEhrRusC32006].Value; }
      set { Fields[pEhrRusC32006].Value = value; }
    }

    #endregion

    #endregion
  }
}
