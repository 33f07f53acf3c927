/*
 * Typed view over the AKUZ.RHB_DIC_GROUP entity, a grouping record whose identifier is a string
 * field rather than an integer. It links to a parent of its own type through ParentID and exposes
 * a Children collection, so records can form a hierarchy. It also carries three more references,
 * to IPRA_RHB_GRP, IPRA_RHB_TYPE and IPRA_RHB_EVNT. All properties look fields up by name in the
 * inherited Fields collection: reference properties go through each field's Value, while scalar
 * and collection properties return the field objects. GetInstance creates or fetches instances,
 * inside an Apartment when one is given.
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
  /// Группирующая сущность для мероприятий
  /// </summary>
  [Serializable]
  public class RHB_DIC_GROUP : AKUZDataObject
  {
    #region Constants
    /// <summary>
    /// Unlike the ID of the IPRA classes, this identifier is read as a StringField.
    /// </summary>
    public const string aRhbDicGroupID = "RhbDicGroupID";
    public const string aNAME = "NAME";
    public const string aSHNAME = "SHNAME";
    /// <summary>
    /// Tree-position fields, exposed only as IntField; this class neither sets nor checks them.
    /// </summary>
    public const string aLeftIndex = "LeftIndex";
    public const string aRightIndex = "RightIndex";
    public const string aTreeLevel = "TreeLevel";
    /// <summary>
    /// Four reference attributes follow. Each one is read and written through its field's Value,
    /// with a cast to the target type on read.
    /// </summary>
    public const string pParentID = "ParentID";
    public const string pIpraRhbGrp = "IpraRhbGrp";
    public const string pIpraRhbType = "IpraRhbType";
    public const string pIpraRhbEvnt = "IpraRhbEvnt";
    /// <summary>
    /// Child collection of this entity, exposed as a ChildList.
    /// </summary>
    public const string cChildren = "Children";
	/// <summary>
	/// Группирующая сущность для мероприятий
	/// </summary>
    public new const string ObjectDescription = "Группирующая сущность для мероприятий";
    /// <summary>
    /// Matches the public constructor's literal, and GetInstance depends on this constant.
    /// </summary>
    public new const string _Entity = "AKUZ.RHB_DIC_GROUP";
    #endregion Constants
    public RHB_DIC_GROUP() : base("AKUZ.RHB_DIC_GROUP") { }
    #region Constructors
    protected RHB_DIC_GROUP(string DataName) : base(DataName) { }

    /// <summary>
    /// Read constructor
    /// </summary>
    /// <param name="od">Entity description</param>
    /// <param name="apartment">Apartment</param>
    /// <param name="pkValue">Primary key value</param>
    protected RHB_DIC_GROUP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    /// <summary>
    /// Serialization constructor
    /// </summary>
    protected RHB_DIC_GROUP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context) { }

    /// <summary>
    /// Read object
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Creates the read-path instance by passing od, apartment and the key to the base
      // constructor.
      return new RHB_DIC_GROUP (od, apartment, pkValue);
    }

    /// <summary>
    /// Create object
    /// </summary>
    protected override BaseObject KernelGetObject() { return new RHB_DIC_GROUP(DataName); }
    #endregion Constructors
	
   #region Properties
    public StringField RhbDicGroupID
    {
      // Casts to StringField; a field of another type stored under this name throws
      // InvalidCastException.
      get { return ((StringField)(Fields[aRhbDicGroupID]));}
    }
	
    public StringField NAME
    {
      get { return ((StringField)(Fields[aNAME]));}
    }
	
    public StringField SHNAME
    {
      get { return ((StringField)(Fields[aSHNAME]));}
    }
	
    public IntField LeftIndex
    {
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
	
    public RHB_DIC_GROUP ParentID
    {
      // Reads the parent as an RHB_DIC_GROUP: a null Value comes back as null, and any other type
      // throws.
      get { return (RHB_DIC_GROUP)(Fields[pParentID].Value);}
      set { Fields[pParentID].Value = value;}
    }
	
    public IPRA_RHB_GRP IpraRhbGrp
    {
      // Same pattern for the IPRA_RHB_GRP link; the setter hands the object to the field without
      // checks.
      get { return (IPRA_RHB_GRP)(Fields[pIpraRhbGrp].Value);}
      set { Fields[pIpraRhbGrp].Value = value;}
    }
	
    public IPRA_RHB_TYPE IpraRhbType
    {
      // Returns the linked IPRA_RHB_TYPE, or null when Value is null.
      get { return (IPRA_RHB_TYPE)(Fields[pIpraRhbType].Value);}
      set { Fields[pIpraRhbType].Value = value;}
    }
	
    public IPRA_RHB_EVNT IpraRhbEvnt
    {
      // Returns the linked IPRA_RHB_EVNT, cast in the same way as the other references.
      get { return (IPRA_RHB_EVNT)(Fields[pIpraRhbEvnt].Value);}
      set { Fields[pIpraRhbEvnt].Value = value;}
    }
	
    /// <summary>
    /// Группирующая сущность для мероприятий
    /// Дочерняя коллекция
    /// </summary>
    public ChildList Children
    {
      // Returns the collection field itself, so members are added or removed through this
      // ChildList.
      get { return ((ChildList)(Fields[cChildren]));}
    }
	
    #endregion Properties
	#region Static GetInstance methods

    /// <summary>Creates instance of RHB_DIC_GROUP</summary>
    /// <param name="isNew">Initial state of an instance</param>
    /// <param name="apartment">Apartment to store this instance</param>
    public static RHB_DIC_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A bool argument binds here as isNew; with no apartment, the inherited static factory is
      // used.
      if (apartment == null)
        return (RHB_DIC_GROUP)GetInstance(_Entity, isNew);
      else
        return (RHB_DIC_GROUP)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>Creates instance of RHB_DIC_GROUP</summary>
    /// <param name="primaryKey">Instance primary key</param>
    /// <param name="apartment">Apartment to store this instance</param>
    public static RHB_DIC_GROUP GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Key lookup, for example GetInstance("A1", apt), which goes through the apartment; the cast
      // throws if the result is another type.
      if (apartment == null)
        return (RHB_DIC_GROUP)GetInstance(_Entity, primaryKey);
      else
        return (RHB_DIC_GROUP)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion Static GetInstance methods



    #region Formula attributes fields

    #endregion Formula attributes fields
    #region Static properties (StepStrings)
    /// <summary>
    /// Built once per type. Each name matches its constant above, with sip and sic for the
    /// reference and collection constants.
    /// </summary>
    public readonly static StepString siaRhbDicGroupID = new StepString("RhbDicGroupID");
    public readonly static StepString siaNAME = new StepString("NAME");
    public readonly static StepString siaSHNAME = new StepString("SHNAME");
    public readonly static StepString siaLeftIndex = new StepString("LeftIndex");
    public readonly static StepString siaRightIndex = new StepString("RightIndex");
    public readonly static StepString siaTreeLevel = new StepString("TreeLevel");
    public readonly static StepString sipParentID = new StepString("ParentID");
    public readonly static StepString sipIpraRhbGrp = new StepString("IpraRhbGrp");
    public readonly static StepString sipIpraRhbType = new StepString("IpraRhbType");
    public readonly static StepString sipIpraRhbEvnt = new StepString("IpraRhbEvnt");
    public readonly static StepString sicChildren = new StepString("Children");
    #endregion Static properties (StepStrings)
  }
}
