/*
 * Defines an entity whose values live in the base class's Fields collection, looked up by the
 * string constants declared first. Plain attributes are exposed as typed field objects, references
 * as the referenced object stored in a field's Value, and the related items as a child list.
 * Callers obtain instances through the static GetInstance overloads, which go either through the
 * inherited static lookup or through a supplied Apartment. The framework builds the concrete
 * objects through the KernelGetObject overrides. A newly initialized object gets its creation
 * timestamp and LpuMain from LocalConfiguration.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
  public class PROSTHESIS_REESTR : AKUZDataObject
  {

    #region Constants

    /// <summary>
    /// Keys into Fields: the a prefix marks plain attribute fields, p marks references read through
    /// Value, and c marks the child collection, matching the property types below; the properties
    /// and StepStrings both depend on these exact strings.
    /// </summary>
    public const string aProsthesisReestrID = "ProsthesisReestrID";
    public const string aCreationDate = "CreationDate";
    public const string aCreationTime = "CreationTime";
    public const string aNumber = "Number";
    public const string aDateBegin = "DateBegin";
    public const string aDateEnd = "DateEnd";
    public const string pUsers = "Users";
    public const string pContract = "Contract";
    public const string pLpuMain = "LpuMain";
    public const string cProsthesisReestrItems = "ProsthesisReestrItems";

    #endregion

    #region Override

    /// <summary>
    /// Factory hook for an object with a description, apartment and key; it returns this class, not
    /// the base type, so the framework hands back PROSTHESIS_REESTR objects and the casts in
    /// GetInstance hold.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
                                                  object pkValue)
    {
      return new PROSTHESIS_REESTR(od, apartment, pkValue);
    }

    /// <summary>
    /// Parameterless factory hook that creates a fresh instance under the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new PROSTHESIS_REESTR(DataName);
    }

    #endregion Override

    #region .ctors

    /// <summary>
    /// Binds a directly constructed object to the _Entity name.
    /// </summary>
    public PROSTHESIS_REESTR()
      : base(_Entity)
    {
    }

    protected PROSTHESIS_REESTR(string DataName)
      : base(DataName)
    {
    }

    protected PROSTHESIS_REESTR(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor; restoring state is left entirely to the base.
    /// </summary>
    protected PROSTHESIS_REESTR(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion

    #region Properties
    public GuidField ProsthesisReestrID
    {
      get { return ((GuidField)(Fields[aProsthesisReestrID])); }
    }
    public DateTimeField CreationDate
    {
      get { return ((DateTimeField)(Fields[aCreationDate])); }
    }
    public DateTimeField CreationTime
    {
      get { return ((DateTimeField)(Fields[aCreationTime])); }
    }
    public IntField Number
    {
      get { return ((IntField)(Fields[aNumber])); }
    }
    public DateTimeField DateBegin
    {
      get { return ((DateTimeField)(Fields[aDateBegin])); }
    }
    public DateTimeField DateEnd
    {
      get { return ((DateTimeField)(Fields[aDateEnd])); }
    }
    /// <summary>
    /// The getter casts the stored Value, so a null Value yields null and a Value of another type
    /// throws InvalidCastException.
    /// </summary>
    public USERS Users
    {
      get { return ((USERS)(Fields[pUsers].Value)); }
      set { Fields[pUsers].Value = value; }
    }

    public CONTRACT Contract
    {
      get { return ((CONTRACT)(Fields[pContract].Value)); }
      set { Fields[pContract].Value = value; }
    }

    public LPU_MAIN LpuMain
    {
      get { return ((LPU_MAIN)(Fields[pLpuMain].Value)); }
      set { Fields[pLpuMain].Value = value; }
    }

    /// <summary>
    /// Exposed read-only; items are added or removed through the returned ChildList itself.
    /// </summary>
    public ChildList ProsthesisReestrItems
    {
      get { return ((ChildList)(Fields[cProsthesisReestrItems])); }
    }

    #endregion

    #region Steps
    /// <summary>
    /// Path-step forms of the field names for building expressions; REGISTER passes one of these to
    /// PathsCollection.Add.
    /// </summary>
    public static readonly StepString siaProsthesisReestrID = new StepString(aProsthesisReestrID);
    public static readonly StepString siaCreationDate = new StepString(aCreationDate);
    public static readonly StepString siaCreationTime = new StepString(aCreationTime);
    public static readonly StepString siaNumber = new StepString(aNumber);
    public static readonly StepString siaDateBegin = new StepString(aDateBegin);
    public static readonly StepString siaDateEnd = new StepString(aDateEnd);
    public static readonly StepString sipUsers = new StepString(pUsers);
    public static readonly StepString sipContract = new StepString(pContract);
    public static readonly StepString sipLpuMain = new StepString(pLpuMain);
    public static readonly StepString sicProsthesisReestrItems = new StepString(cProsthesisReestrItems);

    #endregion

    #region GetInstance

    /// <summary>
    /// A null apartment goes through the inherited static GetInstance, any other goes to that
    /// Apartment; both pass _Entity, and the result is cast, so a wrong type throws.
    /// </summary>
    public static PROSTHESIS_REESTR GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if(apartment == null) return (PROSTHESIS_REESTR)GetInstance(_Entity, isNew);
      return (PROSTHESIS_REESTR)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Same routing as the overload above, but the lookup is by primary key.
    /// </summary>
    public static PROSTHESIS_REESTR GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null) return (PROSTHESIS_REESTR)GetInstance(_Entity, primaryKey);
      return (PROSTHESIS_REESTR)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion GetInstance

    #region Description
    public const string ObjectDescription = "Реестр по слухо- и зубопротезированию";
    /// <summary>
    /// Entity name used by the public constructor and every GetInstance call.
    /// </summary>
    public const string _Entity = "AKUZ.PROSTHESIS_REESTR";
    #endregion Description

    protected override void Initialize()
    {
      base.Initialize();

      // One clock read feeds both fields: CreationTime is set first and CreationDate is taken from
      // its Date, so a read at 23:59:59 gives that same day to both instead of risking the next
      // day from a second read.
      CreationTime.Value = LocalConfiguration.GetDateTime();
      CreationDate.Value = CreationTime.Date;

      // Defaults to the locally configured LpuMain; the setter can still replace it afterwards.
      LpuMain = LocalConfiguration.LpuMain;
    }
  }
}
