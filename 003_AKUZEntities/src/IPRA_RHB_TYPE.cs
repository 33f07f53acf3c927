/*
 * Typed view over the AKUZ.IPRA_RHB_TYPE entity: scalar fields for identity, names and a date,
 * three integer fields named for tree position, a reference to an IPRA_RHB_GRP and a child
 * collection named IpraRhbEvnts. Every property resolves its field by a name constant in the
 * inherited Fields collection, so the constants, the properties and the StepString names have to
 * agree. Instances are made, or fetched by key, through GetInstance, optionally inside an
 * Apartment. The KernelGetObject overrides make inherited code produce this type.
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
  /// ИПРА. Типы мероприятий
  /// </summary>
  [Serializable]
  public class IPRA_RHB_TYPE : AKUZDataObject
  {
    #region Constants
    public const string aID = "ID";
    public const string aNAME = "NAME";
    public const string aSHNAME = "SHNAME";
    public const string aUDT = "UDT";
    /// <summary>
    /// These tree-position fields are only exposed as IntField; no code in this class computes or
    /// checks LeftIndex, RightIndex or TreeLevel.
    /// </summary>
    public const string aLeftIndex = "LeftIndex";
    public const string aRightIndex = "RightIndex";
    public const string aTreeLevel = "TreeLevel";
    public const string pGRPID = "GRPID";
    /// <summary>
    /// The c prefix marks a child collection, read as a ChildList field rather than through Value.
    /// </summary>
    public const string cIpraRhbEvnts = "IpraRhbEvnts";
	/// <summary>
	/// ИПРА. Типы мероприятий
	/// </summary>
    public new const string ObjectDescription = "ИПРА. Типы мероприятий";
    /// <summary>
    /// Same string as the public constructor's literal, so keep both in step.
    /// </summary>
    public new const string _Entity = "AKUZ.IPRA_RHB_TYPE";
    #endregion Constants
    public IPRA_RHB_TYPE() : base("AKUZ.IPRA_RHB_TYPE") { }
    #region Constructors
    protected IPRA_RHB_TYPE(string DataName) : base(DataName) { }

    /// <summary>
    /// Read constructor
    /// </summary>
    /// <param name="od">Entity description</param>
    /// <param name="apartment">Apartment</param>
    /// <param name="pkValue">Primary key value</param>
    protected IPRA_RHB_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    /// <summary>
    /// Serialization constructor
    /// </summary>
    protected IPRA_RHB_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context) { }

    /// <summary>
    /// Read object
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Builds through the read constructor, handing od, apartment and the key to the base
      // unchanged.
      return new IPRA_RHB_TYPE (od, apartment, pkValue);
    }

    /// <summary>
    /// Create object
    /// </summary>
    protected override BaseObject KernelGetObject() { return new IPRA_RHB_TYPE(DataName); }
    #endregion Constructors
	
   #region Properties
    public IntField ID
    {
      get { return ((IntField)(Fields[aID]));}
    }
	
    public StringField NAME
    {
      get { return ((StringField)(Fields[aNAME]));}
    }
	
    public StringField SHNAME
    {
      get { return ((StringField)(Fields[aSHNAME]));}
    }
	
    public DateTimeField UDT
    {
      get { return ((DateTimeField)(Fields[aUDT]));}
    }
	
    public IntField LeftIndex
    {
      // Returned as the IntField object, so keeping left, right and level consistent with one
      // another is left to callers.
      get { return ((IntField)(Fields[aLeftIndex]));}
    }
	
    public IntField RightIndex
    {
      get { return ((IntField)(Fields[aRightIndex]));}
    }
	
    public IntField TreeLevel
    {
      get { return ((IntField)(Fields[aTreeLevel]));}
    }
	
    public IPRA_RHB_GRP GRPID
    {
      // A null Value yields null; a stored object that is not an IPRA_RHB_GRP throws
      // InvalidCastException.
      get { return (IPRA_RHB_GRP)(Fields[pGRPID].Value);}
      // Writes the object into the field's Value without any check here.
      set { Fields[pGRPID].Value = value;}
    }
	
    /// <summary>
    /// Дочерняя коллекция
    /// </summary>
    public ChildList IpraRhbEvnts
    {
      // Returns the collection field itself, so children are added or removed through this
      // ChildList; there is no setter.
      get { return ((ChildList)(Fields[cIpraRhbEvnts]));}
    }
	
    #endregion Properties
	#region Static GetInstance methods

    /// <summary>Creates instance of IPRA_RHB_TYPE</summary>
    /// <param name="isNew">Initial state of an instance</param>
    /// <param name="apartment">Apartment to store this instance</param>
    public static IPRA_RHB_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A call to GetInstance() with no arguments also lands here, with isNew = true and no
      // apartment.
      if (apartment == null)
        return (IPRA_RHB_TYPE)GetInstance(_Entity, isNew);
      else
        return (IPRA_RHB_TYPE)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>Creates instance of IPRA_RHB_TYPE</summary>
    /// <param name="primaryKey">Instance primary key</param>
    /// <param name="apartment">Apartment to store this instance</param>
    public static IPRA_RHB_TYPE GetInstance(object primaryKey, Apartment apartment = null)
    {
      // With an apartment, the lookup is delegated to it; without one, the inherited static
      // factory resolves the key.
      if (apartment == null)
        return (IPRA_RHB_TYPE)GetInstance(_Entity, primaryKey);
      else
        return (IPRA_RHB_TYPE)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion Static GetInstance methods



    #region Formula attributes fields

    #endregion Formula attributes fields
    #region Static properties (StepStrings)
    public readonly static StepString siaID = new StepString("ID");
    public readonly static StepString siaNAME = new StepString("NAME");
    public readonly static StepString siaSHNAME = new StepString("SHNAME");
    public readonly static StepString siaUDT = new StepString("UDT");
    public readonly static StepString siaLeftIndex = new StepString("LeftIndex");
    public readonly static StepString siaRightIndex = new StepString("RightIndex");
    public readonly static StepString siaTreeLevel = new StepString("TreeLevel");
    public readonly static StepString sipGRPID = new StepString("GRPID");
    /// <summary>
    /// One StepString per constant, keeping the prefixes: sia for attributes, sip for the reference
    /// and sic for the child collection.
    /// </summary>
    public readonly static StepString sicIpraRhbEvnts = new StepString("IpraRhbEvnts");
    #endregion Static properties (StepStrings)
  }
}
