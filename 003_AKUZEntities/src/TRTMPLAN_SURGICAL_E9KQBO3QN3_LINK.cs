/*
 * Link record joining one CONSILIUM_TRTMPLAN_SURGICAL row to one EHR_RUS_E9KQBO3QN3 reference row,
 * identified by its own Guid key. The key and both links live in the inherited Fields collection
 * and are reached by the string constants. The StepString twins of those constants serve as paths
 * for queries. The kernel factory overrides make the base machinery build this exact type. The
 * static GetInstance overloads create a record or look one up by key, through the BaseObject
 * registry when the apartment is null or through the given Apartment otherwise, and cast the
 * result.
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
  /// Хранит данные о связи уточнения хирургического лечения - хирургическая операция
  /// </summary>
  [Serializable]
  public class TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK : AKUZDataObject
  {
    /// <summary>
    /// StepString values and string keys must match exactly, as the properties look up Fields by
    /// the string form.
    /// </summary>
    public static readonly StepString siaTrtmplanSurgicalE9KQBO3QN3LinkID = new StepString("TrtmplanSurgicalE9KQBO3QN3LinkID");
    public static readonly StepString sipConsiliumTrtmplanSurgical = new StepString("ConsiliumTrtmplanSurgical");
    public static readonly StepString sipEhrRusE9KQBO3QN3 = new StepString("EhrRusE9KQBO3QN3");
    public const string aTrtmplanSurgicalE9KQBO3QN3LinkID = "TrtmplanSurgicalE9KQBO3QN3LinkID";    
    public const string pConsiliumTrtmplanSurgical = "ConsiliumTrtmplanSurgical";
    public const string pEhrRusE9KQBO3QN3 = "EhrRusE9KQBO3QN3";
    public const string ObjectDescription = "Связка уточнение хирургического лечения - хирургическая операция";
    /// <summary>
    /// Entity name for both GetInstance overloads, equal to the name passed to the base by the
    /// public constructor.
    /// </summary>
    public const string _Entity = "AKUZ.TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK";
    public TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK() : base("AKUZ.TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK") { }
    protected TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK(string DataName) : base(DataName) { }
    protected TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue) { }
    protected TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK(SerializationInfo info, StreamingContext context)
      : base(info, context) { }
    #region Методы

    #region Создание экземпляров объекта

    #region Выполнить виртуальный метод для возвращения нового экземпляра объекта

    /// <summary>
    /// Makes objects the base creates for a description, apartment and key come out as this type;
    /// GetInstance casts depend on that.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK(od, apartment, pkValue);
    }

    #endregion

    #region Выполнить виртуальный метод для создания экземпляра объекта

    /// <summary>
    /// Returns a blank instance under the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK(this.DataName);
    }

    #endregion

    #region Получить существующий экземпляр объекта

    //Методы сервиса по созданию новых экземпляров классов справочников и линк таблиц

    public static TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment routes creation to the inherited static GetInstance; otherwise the
      // apartment creates it. The cast throws if another type is returned.
      if (apartment == null)
      {
        return (TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK)GetInstance(_Entity, isNew);
      }
      else
      {
        return (TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Key lookup follows the same routing; a null result passes through as null.
    /// </summary>
    public static TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK)GetInstance(_Entity, primaryKey);
      }
      else
      {
        return (TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK)apartment.GetInstance(_Entity, primaryKey);
      }
    }

    #endregion

    #endregion

    #endregion

    #region Свойства

    #region Атрибуты

    public GuidField TrtmplanSurgicalE9KQBO3QN3LinkID { get { return (GuidField)Fields[aTrtmplanSurgicalE9KQBO3QN3LinkID]; } }

    #endregion

    #region Связи

    /// <summary>
    /// Getters cast Value to the linked type, so an unset link reads as null and a mismatched value
    /// throws.
    /// </summary>
    public CONSILIUM_TRTMPLAN_SURGICAL ConsiliumTrtmplanSurgical
    {
      get { return (CONSILIUM_TRTMPLAN_SURGICAL)Fields[pConsiliumTrtmplanSurgical].Value; }
      set { Fields[pConsiliumTrtmplanSurgical].Value = value; }
    }

    public EHR_RUS_E9KQBO3QN3 EhrRusE9KQBO3QN3
    {
      get { return (EHR_RUS_E9KQBO3QN3)Fields[pEhrRusE9KQBO3QN3].Value; }
      set { Fields[pEhrRusE9KQBO3QN3].Value = value; }
    }

    #endregion

    #endregion
  }
}
