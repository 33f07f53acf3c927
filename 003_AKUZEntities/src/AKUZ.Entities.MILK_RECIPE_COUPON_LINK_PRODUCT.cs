/*
 * Links a milk product to a milk recipe coupon direction with an integer amount, as a record with
 * its own Guid key. The two pointer properties store and return the referenced
 * DIRECTION_TO_MILK_RECIPE_COUPON and MILK_PRODUCTS objects through the base Fields collection.
 * Amount is read as an IntField, and the StepString statics expose the same attribute names for
 * path expressions. No defaults or commands are defined here; instances come from the constructors
 * and the GetInstance overloads.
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
  public class MILK_RECIPE_COUPON_LINK_PRODUCT : AKUZDataObject
  {
    #region Constants

    /// <summary>
    /// Attribute names for the key and the amount; the getters cast the looked-up fields to
    /// GuidField and IntField.
    /// </summary>
    public const string aMilkRecipeCouponLinkProductID = "MilkRecipeCouponLinkProductID";
    public const string aAmount = "Amount";
    
    /// <summary>
    /// Pointer attribute names; their properties read and write the field's Value and cast it to
    /// the referenced entity type.
    /// </summary>
    public const string pDirectionToMilkRecipeCoupon = "DirectionToMilkRecipeCoupon";
    public const string pMilkProducts = "MilkProducts";

    public const string ObjectDescription = "Связь молочных продуктов с купонами";
    public const string _Entity = "AKUZ.MILK_RECIPE_COUPON_LINK_PRODUCT";
    #endregion Constants

    public MILK_RECIPE_COUPON_LINK_PRODUCT() : base(_Entity) { }
    protected MILK_RECIPE_COUPON_LINK_PRODUCT(string DataName) : base(DataName) { }
    protected MILK_RECIPE_COUPON_LINK_PRODUCT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected MILK_RECIPE_COUPON_LINK_PRODUCT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new MILK_RECIPE_COUPON_LINK_PRODUCT(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new MILK_RECIPE_COUPON_LINK_PRODUCT(this.DataName);
    }

    #region Primitive Fields
    
    public GuidField MilkRecipeCouponLinkProductID
    {
      get { return (GuidField)base.Fields[aMilkRecipeCouponLinkProductID]; }
    }


    /// <summary>
    /// Returns the field, not a number; nothing here checks the amount's range or sign.
    /// </summary>
    public IntField Amount
    {
      get { return (IntField)base.Fields[aAmount]; }
    }

    #endregion Primitive Fields

    #region Pointer Fields

    /// <summary>
    /// Setting this replaces the referenced coupon direction; reading casts the stored Value, so a
    /// value of another type throws InvalidCastException.
    /// </summary>
    public AKUZ.Entities.DIRECTION_TO_MILK_RECIPE_COUPON DirectionToMilkRecipeCoupon
    {
      get { return (AKUZ.Entities.DIRECTION_TO_MILK_RECIPE_COUPON)base.Fields[pDirectionToMilkRecipeCoupon].Value; }
      set { base.Fields[pDirectionToMilkRecipeCoupon].Value = value; }
    }


    /// <summary>
    /// Same pattern as DirectionToMilkRecipeCoupon, applied to the referenced product.
    /// </summary>
    public AKUZ.Entities.MILK_PRODUCTS MilkProducts
    {
      get { return (AKUZ.Entities.MILK_PRODUCTS)base.Fields[pMilkProducts].Value; }
      set { base.Fields[pMilkProducts].Value = value; }
    }


    #endregion Pointer Fields

    #region Detail Links


    #endregion Detail Links

    #region Steps

    public static readonly StepString siaMilkRecipeCouponLinkProductID = new StepString("MilkRecipeCouponLinkProductID");
    public static readonly StepString siaAmount = new StepString("Amount");

    /// <summary>
    /// Steps for the two pointers, used to build paths from this link to the coupon direction or to
    /// the product.
    /// </summary>
    public static readonly StepString sipDirectionToMilkRecipeCoupon = new StepString("DirectionToMilkRecipeCoupon");
    public static readonly StepString sipMilkProducts = new StepString("MilkProducts");

    #endregion Steps

    /// <summary>
    /// Resolves through the apartment when one is given, otherwise through the base static lookup;
    /// isNew defaults to true.
    /// </summary>
    public static MILK_RECIPE_COUPON_LINK_PRODUCT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
        return (MILK_RECIPE_COUPON_LINK_PRODUCT)GetInstance(_Entity, isNew);
      return (MILK_RECIPE_COUPON_LINK_PRODUCT)apartment.GetInstance(_Entity, isNew);
    }

    public static MILK_RECIPE_COUPON_LINK_PRODUCT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null) return (MILK_RECIPE_COUPON_LINK_PRODUCT)GetInstance(_Entity, primaryKey);
      return (MILK_RECIPE_COUPON_LINK_PRODUCT)apartment.GetInstance(_Entity, primaryKey);
    }

  }
}
