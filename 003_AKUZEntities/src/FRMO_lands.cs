/*
 * Holds a land plot record as named fields: name, area and a string identifier. The FrmoMo
 * property gets or sets the related FRMO_mo through its field's Value. The static GetInstance
 * overloads create or load instances through BaseObject or a given Apartment. The class defines no
 * validation or required-attribute rules of its own.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
[Serializable]
public class FRMO_lands : AKUZDataObject
{
  #region Constants
	public new const string  _Entity = "AKUZ.FRMO_lands";
  #endregion

  public FRMO_lands() : base("AKUZ.FRMO_lands") {}
  protected FRMO_lands(string DataName) : base(DataName) {}
  protected FRMO_lands(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}
  protected FRMO_lands(SerializationInfo info, StreamingContext context) : base(info, context) {}

  /// <summary>
  /// Both kernel factory overrides return this concrete class. One builds it from a description,
  /// apartment and key, the other from DataName alone.
  /// </summary>
  protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
  {
    return new FRMO_lands(od, apartment, pkValue);
  }

  protected override BaseObject KernelGetObject()
  {
    return new FRMO_lands(DataName);
  }

  #region Properties

  public GuidField FrmoLandsID
  {
    get { return (GuidField) Fields[aFrmoLandsID]; }
  }

  public StringField landName
  {
    get { return (StringField) Fields[alandName]; }
  }

  /// <summary>
  /// Returns the DecimalField object, not a number, so callers read its Value and check IsNull
  /// first.
  /// </summary>
  public DecimalField landArea
  {
    get { return (DecimalField) Fields[alandArea]; }
  }

  public StringField landId
  {
    get { return (StringField) Fields[alandId]; }
  }

  public FRMO_mo FrmoMo
  {
    get { return (FRMO_mo) Fields[pFrmoMo].Value; }
    set { Fields[pFrmoMo].Value = value; }
  }

  #endregion

  #region Methods

  /// <summary>
  /// A null apartment routes to the shared BaseObject factory, otherwise the apartment creates the
  /// object. The overload below loads by primary key the same way.
  /// </summary>
  public static FRMO_lands GetInstance(bool isNew = true, Apartment apartment = null)
  {
    return apartment == null ? (FRMO_lands) BaseObject.GetInstance(_Entity, isNew) : (FRMO_lands) apartment.GetInstance(_Entity, isNew);
  }

  public static FRMO_lands GetInstance(object primaryKey, Apartment apartment = null)
  {
    return apartment == null ? (FRMO_lands) BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_lands) apartment.GetInstance(_Entity, primaryKey);
  }



  #endregion

  #region setting attributes
		/// <summary>
		/// StepString paths for each attribute. The constants below are the plain names that index
		/// Fields.
		/// </summary>
		public static readonly StepString siaFrmoLandsID = new StepString("FrmoLandsID");
		public static readonly StepString sialandName = new StepString("landName");
		public static readonly StepString sialandArea = new StepString("landArea");
		public static readonly StepString sialandId = new StepString("landId");
		
		public static readonly StepString sipFrmoMo = new StepString("FrmoMo");
		
    #endregion

  public const string aFrmoLandsID = "FrmoLandsID";
  public const string alandName = "landName";
  public const string alandArea = "landArea";
  public const string alandId = "landId";
  public const string pFrmoMo = "FrmoMo";
  public const string ObjectDescription = "Земельные участки";
}
}
