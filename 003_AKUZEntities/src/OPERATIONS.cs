using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Attributes;
using VCLib.Entities;
using VCLib.SDProcessing;

using PriteTra;namespace AKUZ.Entities
{
  /// <summary>
  /// Операции
  /// </summary>
  [Serializable]
  public class OPERATIONS: MEDICAL_SERVICE
  {
    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Операции";
    /// <summary>
    /// Declares no attributes of its own. All fields come from MEDICAL_SERVICE, and only the entity
    /// name differs.
    /// </summary>
    public const string _Entity="AKUZ.OPERATIONS";
    public OPERATIONS(): base("AKUZ.OPERATIONS") { }
    protected OPERATIONS(string DataName): base(DataName) { }
    protected OPERATIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected OPERATIONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}


    /// <summary>
    /// Overridden so objects the base builds for this entity are OPERATIONS and not
    /// MEDICAL_SERVICE.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new OPERATIONS(od, apartment, pkValue); }
    protected override BaseObject KernelGetObject() { return new OPERATIONS(DataName); }





    #region Методы доступа (OPERATIONS)

    /// <summary>
    /// Функция, возвращающая экземпляр класса
    /// OPERATIONS
    /// </summary>
    /// <apartment>
    /// Апартамент данных
    /// </apartment>
    /// <isNew>
    /// Признак нового объекта
    /// </isNew>
    /// <returns>
    /// Экземпляр класса OPERATIONS
    /// </returns>
    public new static OPERATIONS GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // isNew is passed through unchanged. The cast relies on _Entity resolving to OPERATIONS.
        if (apartment == null)
            return (OPERATIONS)(BaseObject.GetInstance(_Entity, isNew));
        else
            return (OPERATIONS)(apartment.GetInstance(_Entity, isNew));
    }

    /// <summary>
    /// Функция, возвращающая экземпляр класса
    /// OPERATIONS
    /// </summary>
    /// <primaryKey>
    /// Первичный ключ для получения экземпляра класса
    /// </primaryKey>
    /// <apartment>
    /// Апартамент данных
    /// </apartment>
    /// <returns>
    /// Экземпляр класса OPERATIONS
    /// </returns>
    public new static OPERATIONS GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (OPERATIONS)(BaseObject.GetInstance(_Entity, primaryKey));
        else
            return (OPERATIONS)(apartment.GetInstance(_Entity, primaryKey));
    }


    #endregion

    #region Команды объекта(CommmandsEntry)

    /// <summary>
    /// The body is empty and the base is not called, so operations expose no object commands,
    /// including any that MEDICAL_SERVICE would define.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
    }

    #endregion

  }
}
