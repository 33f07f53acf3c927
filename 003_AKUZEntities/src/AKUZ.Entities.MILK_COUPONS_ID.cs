/*
 * Holds coupon identifier records: an integer key, a creation date and a string Id. Its fields are
 * read by name from the base Fields collection, with matching StepString statics for paths.
 * Instances come from the GetInstance overloads. Initialize is not overridden, so no defaults are
 * set here and CreateDate stays whatever the base leaves.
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
  public class MILK_COUPONS_ID : AKUZDataObject
  {
    #region Constants

    /// <summary>
    /// Unlike the Guid keys of the other entities, this key is an IntField.
    /// </summary>
    public const string aMilkCouponsIdID = "MilkCouponsIdID";
    public const string aCreateDate = "CreateDate";
    public const string aId = "Id";

    public const string ObjectDescription = "Идентификаторы купонов";
    public const string _Entity = "AKUZ.MILK_COUPONS_ID";
    #endregion Constants

    public MILK_COUPONS_ID() : base(_Entity) { }
    protected MILK_COUPONS_ID(string DataName) : base(DataName) { }
    protected MILK_COUPONS_ID(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected MILK_COUPONS_ID(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new MILK_COUPONS_ID(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new MILK_COUPONS_ID(this.DataName);
    }

    #region Primitive Fields

    public IntField MilkCouponsIdID
    {
      get { return (IntField)base.Fields[aMilkCouponsIdID]; }
    }


    public DateTimeField CreateDate
    {
      get { return (DateTimeField)base.Fields[aCreateDate]; }
    }


    /// <summary>
    /// Field object for the string identifier; the key is MilkCouponsIdID, not this field.
    /// </summary>
    public StringField Id
    {
      get { return (StringField)base.Fields[aId]; }
    }

    #endregion Primitive Fields

    #region Pointer Fields

    #endregion Pointer Fields

    #region Detail Links


    #endregion Detail Links

    #region Steps

    public static readonly StepString siaMilkCouponsIdID = new StepString("MilkCouponsIdID");
    public static readonly StepString siaCreateDate = new StepString("CreateDate");
    public static readonly StepString siaId = new StepString("Id");

    #endregion Steps

    /// <summary>
    /// isNew defaults to true, so a call with no arguments asks for a new instance from the base
    /// lookup.
    /// </summary>
    public static MILK_COUPONS_ID GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
        return (MILK_COUPONS_ID)GetInstance(_Entity, isNew);
      return (MILK_COUPONS_ID)apartment.GetInstance(_Entity, isNew);
    }

    public static MILK_COUPONS_ID GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null) return (MILK_COUPONS_ID)GetInstance(_Entity, primaryKey);
      return (MILK_COUPONS_ID)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Empty override: no commands are added and base.DefineCommands is not called.
    /// </summary>
    public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context,
      PriteTra.CommandsRequestType requestType)
    {
    }

  }
}
