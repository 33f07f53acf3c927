/*
 * Typed view over the AKUZ.IPRA_RHB_TSR entity, with an integer ID, two string fields, a date
 * field and a reference to an IPRA_RHB_GTSR object. Scalar properties return the field objects
 * themselves, while GTSRID reads and writes the referenced object through the field's Value.
 * Creation and lookup go through the static GetInstance overloads, with or without an Apartment.
 * The KernelGetObject overrides supply instances of this type to inherited code.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
  /// <summary>
  /// ИПРА. Справочник ТСР
  /// </summary>
  [Serializable]
  public class IPRA_RHB_TSR : AKUZDataObject
  {
    #region Constants
    public const string aID = "ID";
    public const string aNAME = "NAME";
    public const string aSCODE = "SCODE";
    public const string aUDT = "UDT";
    /// <summary>
    /// The p prefix marks a reference attribute. Unlike the a-constants, its field is read and
    /// written through Value rather than cast to a field type.
    /// </summary>
    public const string pGTSRID = "GTSRID";
	/// <summary>
	/// ИПРА. Справочник ТСР
	/// </summary>
    public new const string ObjectDescription = "ИПРА. Справочник ТСР";
    /// <summary>
    /// Must stay equal to the literal in the public constructor, since GetInstance uses this
    /// constant.
    /// </summary>
    public new const string _Entity = "AKUZ.IPRA_RHB_TSR";
    #endregion Constants
    public IPRA_RHB_TSR() : base("AKUZ.IPRA_RHB_TSR") { }
    #region Constructors
    protected IPRA_RHB_TSR(string DataName) : base(DataName) { }

    /// <summary>
    /// Read constructor
    /// </summary>
    /// <param name="od">Entity description</param>
    /// <param name="apartment">Apartment</param>
    /// <param name="pkValue">Primary key value</param>
    protected IPRA_RHB_TSR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    /// <summary>
    /// Serialization constructor
    /// </summary>
    protected IPRA_RHB_TSR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context) { }

    /// <summary>
    /// Read object
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new IPRA_RHB_TSR (od, apartment, pkValue);
    }

    /// <summary>
    /// Create object
    /// </summary>
    protected override BaseObject KernelGetObject() { return new IPRA_RHB_TSR(DataName); }
    #endregion Constructors
	
   #region Properties
    public IntField ID
    {
      // Returns the field object, not its value, so callers read or set the number through the
      // IntField.
      get { return ((IntField)(Fields[aID]));}
    }
	
    public StringField NAME
    {
      get { return ((StringField)(Fields[aNAME]));}
    }
	
    public StringField SCODE
    {
      get { return ((StringField)(Fields[aSCODE]));}
    }
	
    public DateTimeField UDT
    {
      get { return ((DateTimeField)(Fields[aUDT]));}
    }
	
    public IPRA_RHB_GTSR GTSRID
    {
      // Casts Value: a null value comes back as null, while a value of any other type throws
      // InvalidCastException.
      get { return (IPRA_RHB_GTSR)(Fields[pGTSRID].Value);}
      // Passes the object straight to the field's Value with no check of its own.
      set { Fields[pGTSRID].Value = value;}
    }
	
    #endregion Properties
	#region Static GetInstance methods

    /// <summary>Creates instance of IPRA_RHB_TSR</summary>
    /// <param name="isNew">Initial state of an instance</param>
    /// <param name="apartment">Apartment to store this instance</param>
    public static IPRA_RHB_TSR GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A bool argument always binds to this overload as isNew. With no apartment, the inherited
      // static factory creates the instance.
      if (apartment == null)
        return (IPRA_RHB_TSR)GetInstance(_Entity, isNew);
      else
        return (IPRA_RHB_TSR)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>Creates instance of IPRA_RHB_TSR</summary>
    /// <param name="primaryKey">Instance primary key</param>
    /// <param name="apartment">Apartment to store this instance</param>
    public static IPRA_RHB_TSR GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Lookup by key, for example GetInstance(7) or GetInstance(7, apt). The result is cast, so a
      // mismatched type throws.
      if (apartment == null)
        return (IPRA_RHB_TSR)GetInstance(_Entity, primaryKey);
      else
        return (IPRA_RHB_TSR)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion Static GetInstance methods



    #region Formula attributes fields

    #endregion Formula attributes fields
    #region Static properties (StepStrings)
    public readonly static StepString siaID = new StepString("ID");
    public readonly static StepString siaNAME = new StepString("NAME");
    public readonly static StepString siaSCODE = new StepString("SCODE");
    public readonly static StepString siaUDT = new StepString("UDT");
    /// <summary>
    /// sip matches the p-prefixed reference constant, in the same way that sia matches the
    /// a-constants.
    /// </summary>
    public readonly static StepString sipGTSRID = new StepString("GTSRID");
    #endregion Static properties (StepStrings)
  }
}
