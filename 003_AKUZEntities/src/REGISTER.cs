/*
 * Defines a register entity that stores cost, item count, creation date and time, a taken flag, a
 * user reference and a child list of items in the base class's Fields collection. New objects are
 * initialized with today's date and a false taken flag. The same flag is added to the required
 * attributes, so the base's required-attribute list always includes it for this entity. Instances
 * come from the static GetInstance overloads and are built by the framework through the
 * KernelGetObject overrides. REGISTER_CORR derives from this class and inherits this
 * initialization and required-attribute rule.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using OBSC.Entities;

namespace AKUZ.Entities
{
  [Serializable]
  public class REGISTER : AKUZDataObject
  {

    #region Constants

    /// <summary>
    /// Keys into Fields; a, p and c prefixes mark attribute fields, a reference and the child list
    /// respectively.
    /// </summary>
    public const string aRegisterID = "RegisterID";
    public const string aMakeDate = "MakeDate";
    public const string aMakeTime = "MakeTime";
    public const string aCost = "Cost";
    public const string aItemCount = "ItemCount";
    public const string aIsTaked = "IsTaked";
    public const string pUsers = "Users";
    public const string cRegisterItems = "RegisterItems";

    #endregion

    #region Override

    /// <summary>
    /// Factory hook; REGISTER_CORR overrides it again so that subclass gets its own type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
                                                  object pkValue)
    {
      return new REGISTER(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new REGISTER(DataName);
    }

    #endregion Override

    #region .ctors

    /// <summary>
    /// Binds a directly constructed register to this class's _Entity.
    /// </summary>
    public REGISTER()
      : base(_Entity)
    {
    }

    protected REGISTER(string DataName)
      : base(DataName)
    {
    }

    protected REGISTER(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected REGISTER(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion

    #region Properties
    public GuidField RegisterID
    {
      get { return ((GuidField)(Fields[aRegisterID])); }
    }
    public DateTimeField MakeDate
    {
      get { return ((DateTimeField)(Fields[aMakeDate])); }
    }
    public DateTimeField MakeTime
    {
      get { return ((DateTimeField)(Fields[aMakeTime])); }
    }
    public DecimalField Cost
    {
      get { return ((DecimalField)(Fields[aCost])); }
    }
    public IntField ItemCount
    {
      get { return ((IntField)(Fields[aItemCount])); }
    }
    public BoolField IsTaked
    {
      get { return ((BoolField)(Fields[aIsTaked])); }
    }
    /// <summary>
    /// Reference stored in the field's Value; the getter yields null when unset and throws on a
    /// Value of another type.
    /// </summary>
    public USERS Users
    {
      get { return ((USERS)(Fields[pUsers].Value)); }
      set { Fields[pUsers].Value = value; }
    }

    /// <summary>
    /// Read-only accessor; items are managed through the returned ChildList.
    /// </summary>
    public ChildList RegisterItems
    {
      get { return ((ChildList)(Fields[cRegisterItems])); }
    }

    #endregion

    #region Steps
    /// <summary>
    /// Path-step forms of the keys; siaIsTaked is the one used by GetRequiredAttributes below.
    /// </summary>
    public static readonly StepString siaRegisterID = new StepString(aRegisterID);
    public static readonly StepString siaMakeDate = new StepString(aMakeDate);
    public static readonly StepString siaMakeTime = new StepString(aMakeTime);
    public static readonly StepString siaCost = new StepString(aCost);
    public static readonly StepString siaItemCount = new StepString(aItemCount);
    public static readonly StepString siaIsTaked = new StepString(aIsTaked);
    public static readonly StepString sipUsers = new StepString(pUsers);
    public static readonly StepString sicRegisterItems = new StepString(cRegisterItems);

    #endregion

    #region GetInstance

    /// <summary>
    /// Null apartment goes through the inherited static GetInstance, otherwise the given Apartment;
    /// the result is cast to REGISTER.
    /// </summary>
    public static REGISTER GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null) return ((REGISTER)(GetInstance(_Entity, isNew)));
      return ((REGISTER)(apartment.GetInstance(_Entity, isNew)));
    }

    public static REGISTER GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null) return ((REGISTER)(GetInstance(_Entity, primaryKey)));
      return ((REGISTER)(apartment.GetInstance(_Entity, primaryKey)));
    }

    #endregion GetInstance

    #region Description
    public const string ObjectDescription = "Счет-реестр";
    /// <summary>
    /// Entity name; REGISTER_CORR declares its own _Entity, which its members use instead of this
    /// one.
    /// </summary>
    public const string _Entity = "AKUZ.REGISTER";
    #endregion Description

    protected override void Initialize()
    {
      base.Initialize();
      
      // Only the date part of one clock read is stored; MakeTime is not assigned here.
      MakeDate.Value = LocalConfiguration.GetDateTime().Date;
      // Set explicitly so a new register already holds a value for the attribute that
      // GetRequiredAttributes marks as required.
      IsTaked.Value = false;
    }
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // Starts from the base's list and appends, so any base requirements are kept.
      PathsCollection paths = base.GetRequiredAttributes(context);
      paths.Add(REGISTER.siaIsTaked);
      return paths;
    }
  }
}
