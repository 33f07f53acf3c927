/*
 * Gives PATIENT_BENEFITS_DIRECTION_DATA its own entity name without adding attributes, so all
 * fields and behaviour come from the base class. The constructors and KernelGetObject overrides
 * make the framework build instances of this subclass. The GetInstance overloads return them
 * typed, either new or looked up by primary key.
 */
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
  [Serializable]
  public class MILK_BENEFITS_DIRECTION_DATA: PATIENT_BENEFITS_DIRECTION_DATA
  {
    #region Constants

    public const string ObjectDescription = "Данные о льготах в направлениях в молочный регистр";
    public const string _Entity = "AKUZ.MILK_BENEFITS_DIRECTION_DATA";
    #endregion Constants

    public MILK_BENEFITS_DIRECTION_DATA() : base(_Entity) { }
    protected MILK_BENEFITS_DIRECTION_DATA(string DataName) : base(DataName) { }
    protected MILK_BENEFITS_DIRECTION_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected MILK_BENEFITS_DIRECTION_DATA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    /// <summary>
    /// Overridden so that objects built from a description, apartment and key are of this type
    /// rather than the base type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new MILK_BENEFITS_DIRECTION_DATA(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new MILK_BENEFITS_DIRECTION_DATA(this.DataName);
    }

    public static MILK_BENEFITS_DIRECTION_DATA GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
        return (MILK_BENEFITS_DIRECTION_DATA)GetInstance(_Entity, isNew);
      return (MILK_BENEFITS_DIRECTION_DATA)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads by primary key through the apartment if one is given, otherwise through the base
    /// static lookup; the cast throws InvalidCastException if the result is not this class.
    /// </summary>
    public static MILK_BENEFITS_DIRECTION_DATA GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null) return (MILK_BENEFITS_DIRECTION_DATA)GetInstance(_Entity, primaryKey);
      return (MILK_BENEFITS_DIRECTION_DATA)apartment.GetInstance(_Entity, primaryKey);
    }

  }
}
