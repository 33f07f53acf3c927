using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
  /// <summary>
  /// Амбулаторная паллиативная помошь
  /// </summary>
  [Serializable]
  public class PALLIATIVE_AMBULANCE_CARE : PALLIATIVE_CARE {
    /// <summary>
    /// Adds no attributes, links or validation; only the entity name differs from PALLIATIVE_CARE.
    /// The public constructor passes that name, so the instance is described as
    /// AKUZ.PALLIATIVE_AMBULANCE_CARE, not as the base.
    /// </summary>
    public PALLIATIVE_AMBULANCE_CARE() : base(_Entity) {}
    protected PALLIATIVE_AMBULANCE_CARE(string DataName) : base(DataName) {}
    /// <summary>
    /// Перегрузка конструктора
    /// </summary>
    /// <param name="od">Описание объекта</param>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="pkValue">значение PrimaryKey</param>
    protected PALLIATIVE_AMBULANCE_CARE(IObjectDescription od, Apartment apartment, Object pkValue) :
      base(od, apartment, pkValue) {}
    /// <summary>
    /// Kept for deserialization, which needs this constructor on the concrete type.
    /// </summary>
    protected PALLIATIVE_AMBULANCE_CARE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    #region override методы
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new PALLIATIVE_AMBULANCE_CARE(od, apartment, pkValue);
    }
    /// <summary>
    /// The copy keeps this instance's DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new PALLIATIVE_AMBULANCE_CARE(this.DataName);
    }
    #endregion

    /// <summary>
    /// Создать экземпляр класса Амбулаторная паллиативная помошь с default значениями
    /// </summary>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="isNew">true - редактирование, false - добавление</param>
    public static new PALLIATIVE_AMBULANCE_CARE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Both branches cast the result. An object of any other type coming back throws
      // InvalidCastException.
      if (apartment == null)
        return (PALLIATIVE_AMBULANCE_CARE)BaseObject.GetInstance(PALLIATIVE_AMBULANCE_CARE._Entity, isNew);
      else
        return (PALLIATIVE_AMBULANCE_CARE)apartment.GetInstance(PALLIATIVE_AMBULANCE_CARE._Entity, isNew);
    }

    /// <summary>
    /// Создать экземпляр класса Амбулаторная паллиативная помошь по primary key
    /// </summary>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="primaryKey">PrimaryKey искомого объекта</param>
    public static new PALLIATIVE_AMBULANCE_CARE GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (PALLIATIVE_AMBULANCE_CARE)BaseObject.GetInstance(PALLIATIVE_AMBULANCE_CARE._Entity, primaryKey);
      else
        return (PALLIATIVE_AMBULANCE_CARE)apartment.GetInstance(PALLIATIVE_AMBULANCE_CARE._Entity, primaryKey);
    }
    #region константы
    #region имена аттрибутов
    #endregion

    #region имена связей

    #endregion

    #region константы объекта
    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Амбулаторная паллиативная помошь";
    /// <summary>
    /// специальная константа, содержащая описание сущности БД
    /// </summary>
    public const string _Entity = "AKUZ.PALLIATIVE_AMBULANCE_CARE";
    #endregion // константы объекта
    #endregion // константы

    #region StepItem
    #endregion
  }
}
