using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Attributes;
using VCLib.Entities;
using VCLib.SDProcessing;

using PriteTra;
namespace AKUZ.Entities
{
  /// <summary>
  /// Внешний случай обращения
  /// </summary>
  [Serializable]
  public class OUTSIDE_EVENT: EVENT_BASE
  {
    /// <summary>
    /// Besides inheriting from EVENT_BASE, this class links to a separate EVENT_BASE object through
    /// this navigation property.
    /// </summary>
    public const string pEventBase="EventBase";
    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Внешний случай обращения";
    /// <summary>
    /// Must equal the literal in the parameterless constructor, because the GetInstance methods
    /// look the class up by it.
    /// </summary>
    public const string _Entity="AKUZ.OUTSIDE_EVENT";
    public OUTSIDE_EVENT(): base("AKUZ.OUTSIDE_EVENT") { }
    protected OUTSIDE_EVENT(string DataName): base(DataName) { }
    protected OUTSIDE_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected OUTSIDE_EVENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new OUTSIDE_EVENT(od, apartment, pkValue); }
    protected override BaseObject KernelGetObject() { return new OUTSIDE_EVENT(DataName); }





    #region Строки с именами навигационных свойств

    public static readonly StepString sipEventBase = new StepString("EventBase");
    #endregion




    #region Навигационные свойства

    /// <summary>
    /// The getter casts the stored field value, so an event that is not linked reads as null.
    /// </summary>
    public EVENT_BASE EventBase { get { return (EVENT_BASE)(Fields[pEventBase].Value); } set { Fields[pEventBase].Value = value; } }



    #endregion




    #region Методы доступа (OUTSIDE_EVENT)

    /// <summary>
    /// Функция, возвращающая экземпляр класса
    /// OUTSIDE_EVENT
    /// </summary>
    /// <apartment>
    /// Апартамент данных
    /// </apartment>
    /// <isNew>
    /// Признак нового объекта
    /// </isNew>
    /// <returns>
    /// Экземпляр класса OUTSIDE_EVENT
    /// </returns>
    public new static OUTSIDE_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
            return (OUTSIDE_EVENT)(BaseObject.GetInstance(_Entity, isNew));
        else
            return (OUTSIDE_EVENT)(apartment.GetInstance(_Entity, isNew));
    }

    /// <summary>
    /// Функция, возвращающая экземпляр класса
    /// OUTSIDE_EVENT
    /// </summary>
    /// <primaryKey>
    /// Первичный ключ для получения экземпляра класса
    /// </primaryKey>
    /// <apartment>
    /// Апартамент данных
    /// </apartment>
    /// <returns>
    /// Экземпляр класса OUTSIDE_EVENT
    /// </returns>
    public new static OUTSIDE_EVENT GetInstance(object primaryKey, Apartment apartment = null)
    {
        // A primary key lookup goes to the given apartment, or to the shared BaseObject lookup
        // when no apartment is passed.
        if (apartment == null)
            return (OUTSIDE_EVENT)(BaseObject.GetInstance(_Entity, primaryKey));
        else
            return (OUTSIDE_EVENT)(apartment.GetInstance(_Entity, primaryKey));
    }


    #endregion

  }
}
