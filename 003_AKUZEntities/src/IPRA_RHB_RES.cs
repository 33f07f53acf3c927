/*
 * Describes one record of the AKUZ.IPRA_RHB_RES entity as a thin typed view over the inherited
 * Fields collection. Each property looks up its field by a name constant and casts it, so the
 * stored data lives in the base object. Instances come from the static GetInstance overloads,
 * which go either through the inherited static factory or through a given Apartment. The
 * KernelGetObject overrides let inherited code build objects of this exact type, and the
 * StepString fields repeat the attribute names as ready-made objects.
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
  /// ИПРА. Результат выполнения мероприятия
  /// </summary>
  [Serializable]
  public class IPRA_RHB_RES : AKUZDataObject
  {
    #region Constants
    /// <summary>
    /// Keys into Fields: the properties below look fields up by exactly these strings, so changing
    /// one here changes which field they read.
    /// </summary>
    public const string aID = "ID";
    public const string aNAME = "NAME";
    public const string aSHNAME = "SHNAME";
    public const string aUDT = "UDT";
	/// <summary>
	/// ИПРА. Результат выполнения мероприятия
	/// </summary>
    public new const string ObjectDescription = "ИПРА. Результат выполнения мероприятия";
    /// <summary>
    /// Same string as the literal in the public constructor. The GetInstance overloads use this
    /// constant, so both must stay equal for every creation path to name one entity.
    /// </summary>
    public new const string _Entity = "AKUZ.IPRA_RHB_RES";
    #endregion Constants
    public IPRA_RHB_RES() : base("AKUZ.IPRA_RHB_RES") { }
    #region Constructors
    protected IPRA_RHB_RES(string DataName) : base(DataName) { }

    /// <summary>
    /// Read constructor
    /// </summary>
    /// <param name="od">Entity description</param>
    /// <param name="apartment">Apartment</param>
    /// <param name="pkValue">Primary key value</param>
    protected IPRA_RHB_RES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    /// <summary>
    /// Serialization constructor
    /// </summary>
    protected IPRA_RHB_RES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context) { }

    /// <summary>
    /// Read object
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Builds through the read constructor, which passes od, apartment and the key straight to
      // the base.
      return new IPRA_RHB_RES (od, apartment, pkValue);
    }

    /// <summary>
    /// Create object
    /// </summary>
    protected override BaseObject KernelGetObject() { return new IPRA_RHB_RES(DataName); }
    #endregion Constructors
	
   #region Properties
    public IntField ID
    {
      // This is an explicit cast: if the field stored under ID is not an IntField, it throws
      // InvalidCastException rather than returning null.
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
	
    #endregion Properties
	#region Static GetInstance methods

    /// <summary>Creates instance of IPRA_RHB_RES</summary>
    /// <param name="isNew">Initial state of an instance</param>
    /// <param name="apartment">Apartment to store this instance</param>
    public static IPRA_RHB_RES GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment falls back to the inherited static factory, and either result is cast.
      // Any bool argument, such as GetInstance(false), binds to this overload as isNew, never to
      // the key overload.
      if (apartment == null)
        return (IPRA_RHB_RES)GetInstance(_Entity, isNew);
      else
        return (IPRA_RHB_RES)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>Creates instance of IPRA_RHB_RES</summary>
    /// <param name="primaryKey">Instance primary key</param>
    /// <param name="apartment">Apartment to store this instance</param>
    public static IPRA_RHB_RES GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Any non-bool key, such as 42 boxed to object, lands here. With no apartment the inherited
      // static factory resolves it.
      if (apartment == null)
        return (IPRA_RHB_RES)GetInstance(_Entity, primaryKey);
      else
        return (IPRA_RHB_RES)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion Static GetInstance methods



    #region Formula attributes fields

    #endregion Formula attributes fields
    #region Static properties (StepStrings)
    /// <summary>
    /// Built once when the type initialises; each string equals the matching a-constant above.
    /// </summary>
    public readonly static StepString siaID = new StepString("ID");
    public readonly static StepString siaNAME = new StepString("NAME");
    public readonly static StepString siaSHNAME = new StepString("SHNAME");
    public readonly static StepString siaUDT = new StepString("UDT");
    #endregion Static properties (StepStrings)
  }
}
