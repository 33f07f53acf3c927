/*
 * Link record joining one CONSILIUM_TRTMPLAN_SURGICAL row to one EHR_RUS_5P7QT9V2NB reference row,
 * identified by its own Guid key. The key and both links read and write the inherited Fields
 * collection through the string constants. The StepString copies of those constants serve as paths
 * for queries. The kernel factory overrides make the base machinery produce this concrete type.
 * The static GetInstance overloads create or fetch a record through either the BaseObject registry
 * or a supplied Apartment, and cast the result to this type.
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
  /// Хранит данные о связи уточнения хирургического лечения - МУ
  /// </summary>
  [Serializable]
  public class TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK : AKUZDataObject
  {
    /// <summary>
    /// StepString paths and the string keys below must hold identical text, because properties
    /// index Fields by the strings.
    /// </summary>
    public static readonly StepString siaTrtmplanSurgical5p7qt9v2nbLinkID = new StepString("TrtmplanSurgical5p7qt9v2nbLinkID");
    public static readonly StepString sipConsiliumTrtmplanSurgical = new StepString("ConsiliumTrtmplanSurgical");
    public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
    public const string aTrtmplanSurgical5p7qt9v2nbLinkID = "TrtmplanSurgical5p7qt9v2nbLinkID";    
    public const string pConsiliumTrtmplanSurgical = "ConsiliumTrtmplanSurgical";
    public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
    public const string ObjectDescription = "Связка уточнение хирургического лечения - медициснкая услуга";
    /// <summary>
    /// Entity name used by both GetInstance overloads; it matches the name the public constructor
    /// passes to the base.
    /// </summary>
    public const string _Entity = "AKUZ.TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK";
    public TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK() : base("AKUZ.TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK") { }
    protected TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK(string DataName) : base(DataName) { }
    protected TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue) { }
    protected TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK(SerializationInfo info, StreamingContext context)
      : base(info, context) { }
    #region Методы

    #region Создание экземпляров объекта

    #region Выполнить виртуальный метод для возвращения нового экземпляра объекта

    /// <summary>
    /// Ensures objects the base builds for a description, apartment and key are of this type, which
    /// the GetInstance casts rely on.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK(od, apartment, pkValue);
    }

    #endregion

    #region Выполнить виртуальный метод для создания экземпляра объекта

    /// <summary>
    /// Creates a blank instance under the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK(this.DataName);
    }

    #endregion

    #region Получить существующий экземпляр объекта

    //Методы сервиса по созданию новых экземпляров классов справочников и линк таблиц

    public static TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment falls back to the inherited static GetInstance; otherwise the given
      // apartment resolves the entity. The cast throws if a different type comes back.
      if (apartment == null)
      {
        return (TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK)GetInstance(_Entity, isNew);
      }
      else
      {
        return (TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Key lookup follows the same apartment rule; a null result passes through the cast as null.
    /// </summary>
    public static TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK)GetInstance(_Entity, primaryKey);
      }
      else
      {
        return (TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK)apartment.GetInstance(_Entity, primaryKey);
      }
    }

    #endregion

    #endregion

    #endregion

    #region Свойства

    #region Атрибуты

    public GuidField TrtmplanSurgical5p7qt9v2nbLinkID { get { return (GuidField)Fields[aTrtmplanSurgical5p7qt9v2nbLinkID]; } }

    #endregion

    #region Связи

    /// <summary>
    /// Getters cast Value to the linked type, so an empty link reads as null and a value of another
    /// type throws.
    /// </summary>
    public CONSILIUM_TRTMPLAN_SURGICAL ConsiliumTrtmplanSurgical
    {
      get { return (CONSILIUM_TRTMPLAN_SURGICAL)Fields[pConsiliumTrtmplanSurgical].Value; }
      set { Fields[pConsiliumTrtmplanSurgical].Value = value; }
    }

    public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
    {
      get { return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
      set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
    }

    #endregion

    #endregion
  }
}
