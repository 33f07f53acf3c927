/*
 * Extends PATIENT_BENEFITS_DIRECTION with one choice attribute, ExcludeReason, and takes the rest
 * of its state and behaviour from that base. The entity name, the StepString and the nested
 * constant class let other code refer to the attribute in paths and comparisons. The GetInstance
 * overloads hand out typed instances, either through an apartment or through the base lookup.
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
  public class MILK_BENEFITS_DIRECTION: PATIENT_BENEFITS_DIRECTION
  {
    #region Constants

    /// <summary>
    /// The ch prefix marks the choice attribute; its property below casts the looked-up field to
    /// ChoiceField.
    /// </summary>
    public const string chExcludeReason = "ExcludeReason";

    public const string ObjectDescription = "Направление в Молочный Регистр";
    public const string _Entity = "AKUZ.MILK_BENEFITS_DIRECTION";
    #endregion Constants

    public MILK_BENEFITS_DIRECTION() : base(_Entity) { }
    protected MILK_BENEFITS_DIRECTION(string DataName) : base(DataName) { }
    protected MILK_BENEFITS_DIRECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected MILK_BENEFITS_DIRECTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new MILK_BENEFITS_DIRECTION(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new MILK_BENEFITS_DIRECTION(this.DataName);
    }

    #region Primitive Fields
    
  
    /// <summary>
    /// Returns the ChoiceField itself, so callers read or set its Value.
    /// </summary>
    public ChoiceField ExcludeReason
    {
      get { return (ChoiceField)base.Fields[chExcludeReason]; }
    }

    #endregion Primitive Fields

    #region Pointer Fields

    #endregion Pointer Fields

    #region Detail Links


    #endregion Detail Links

    #region Steps

    public static readonly StepString sichExcludeReason = new StepString("ExcludeReason");

    #endregion Steps

    /// <summary>
    /// Integer constants grouped under the ExcludeReason name; nothing here checks the field
    /// against them.
    /// </summary>
    public static class _ExcludeReason
    {
      public const int _1 = 1;
      public const int _2 = 2;
    }

    /// <summary>
    /// Same resolution as the other entities: the apartment when one is passed, the base static
    /// lookup otherwise, and the result cast to this class.
    /// </summary>
    public static MILK_BENEFITS_DIRECTION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
        return (MILK_BENEFITS_DIRECTION)GetInstance(_Entity, isNew);
      return (MILK_BENEFITS_DIRECTION)apartment.GetInstance(_Entity, isNew);
    }

    public static MILK_BENEFITS_DIRECTION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null) return (MILK_BENEFITS_DIRECTION)GetInstance(_Entity, primaryKey);
      return (MILK_BENEFITS_DIRECTION)apartment.GetInstance(_Entity, primaryKey);
    }

  }
}
