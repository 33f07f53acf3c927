/*
 * Describes a discard record for a milk-nutrition direction as a persistent object: a Guid key, a
 * free-text reason, an entry timestamp, and pointers to the user and to the MILK_DIRECTION being
 * discarded. Fields are reached by name through the base Fields collection, with the string
 * constants naming them and the StepString statics naming the same attributes for path
 * expressions. New objects come from GetInstance, either through a given apartment or through the
 * base lookup, and Initialize stamps the current time and user on them.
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
  public class DIRECTION_TO_MILK_RECIPE_DISCARD : AKUZDataObject
  {
    #region Constants

    /// <summary>
    /// Attribute names used as keys into base.Fields; the getters cast whatever the indexer returns
    /// to the field type, so each name must map to a field of that type.
    /// </summary>
    public const string aDirectionToMilkRecipeDiscardID = "DirectionToMilkRecipeDiscardID";
    public const string aReason = "Reason";
    public const string aEnterDate = "EnterDate";

    /// <summary>
    /// Names of pointer attributes; unlike the primitive ones, their properties read and write the
    /// field's Value rather than returning the field object.
    /// </summary>
    public const string pUsers = "Users";
    public const string pMilkDirection = "MilkDirection";

    public const string ObjectDescription = "Отбраковка направления на получение молочного питания";
    public const string _Entity = "AKUZ.DIRECTION_TO_MILK_RECIPE_DISCARD";
    #endregion Constants

    /// <summary>
    /// The public constructor binds the object to the _Entity name; the protected ones serve
    /// subclasses, KernelGetObject and deserialization.
    /// </summary>
    public DIRECTION_TO_MILK_RECIPE_DISCARD() : base(_Entity) { }
    protected DIRECTION_TO_MILK_RECIPE_DISCARD(string DataName) : base(DataName) { }
    protected DIRECTION_TO_MILK_RECIPE_DISCARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected DIRECTION_TO_MILK_RECIPE_DISCARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new DIRECTION_TO_MILK_RECIPE_DISCARD(od, apartment, pkValue);
    }

    /// <summary>
    /// Passes this.DataName rather than _Entity, so the new object keeps the data name of the
    /// object it is called on.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new DIRECTION_TO_MILK_RECIPE_DISCARD(this.DataName);
    }

    #region Primitive Fields

    /// <summary>
    /// Returns the field object itself; read or assign its Value to get at the key.
    /// </summary>
    public GuidField DirectionToMilkRecipeDiscardID
    {
      get { return (GuidField)base.Fields[aDirectionToMilkRecipeDiscardID]; }
    }


    public StringField Reason
    {
      get { return (StringField)base.Fields[aReason]; }
    }


    public DateTimeField EnterDate
    {
      get { return (DateTimeField)base.Fields[aEnterDate]; }
    }

    #endregion Primitive Fields

    #region Pointer Fields

    /// <summary>
    /// Stored as the field's Value and cast back on read; Initialize sets it to the current user.
    /// </summary>
    public AKUZ.Entities.USERS Users
    {
      get { return (AKUZ.Entities.USERS)base.Fields[pUsers].Value; }
      set { base.Fields[pUsers].Value = value; }
    }


    public AKUZ.Entities.MILK_DIRECTION MilkDirection
    {
      get { return (AKUZ.Entities.MILK_DIRECTION)base.Fields[pMilkDirection].Value; }
      set { base.Fields[pMilkDirection].Value = value; }
    }


    #endregion Pointer Fields

    #region Detail Links


    #endregion Detail Links

    #region Steps

    public static readonly StepString siaDirectionToMilkRecipeDiscardID = new StepString("DirectionToMilkRecipeDiscardID");
    public static readonly StepString siaReason = new StepString("Reason");
    public static readonly StepString siaEnterDate = new StepString("EnterDate");

    public static readonly StepString sipUsers = new StepString("Users");
    public static readonly StepString sipMilkDirection = new StepString("MilkDirection");

    #endregion Steps

    /// <summary>
    /// Without an apartment the base class's static GetInstance is used; with one, the apartment
    /// supplies the instance. Either way the result is cast to this class, so _Entity must resolve
    /// to it.
    /// </summary>
    public static DIRECTION_TO_MILK_RECIPE_DISCARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
        return (DIRECTION_TO_MILK_RECIPE_DISCARD)GetInstance(_Entity, isNew);
      return (DIRECTION_TO_MILK_RECIPE_DISCARD)apartment.GetInstance(_Entity, isNew);
    }

    public static DIRECTION_TO_MILK_RECIPE_DISCARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null) return (DIRECTION_TO_MILK_RECIPE_DISCARD)GetInstance(_Entity, primaryKey);
      return (DIRECTION_TO_MILK_RECIPE_DISCARD)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Calls base.Initialize before setting its own defaults, so these values are the ones left in
    /// place; EnterDate keeps the full time of day, unlike MILK_DIRECTION, which stores the date
    /// only.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();

      //Индивидуальные заполнения значений полей объекта по-умолчанию
      EnterDate.Value = LocalConfiguration.GetDateTime();
      this.Users = LocalConfiguration.CurrentUser; //Пользователь создавший отбраковку
    }

    /// <summary>
    /// Adds nothing to the collection and does not call base.DefineCommands.
    /// </summary>
    public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context,
      PriteTra.CommandsRequestType requestType)
    {
    }

  }
}
