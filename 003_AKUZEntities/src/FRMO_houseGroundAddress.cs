/*
 * Maps one household address record onto the framework's field collection. Typed properties read
 * fields by name, and two references get or set related objects through the field's Value. The
 * static GetInstance overloads create or load instances through either the shared BaseObject
 * factory or a given Apartment. InternalValidate checks coordinate ranges, the cadastral number
 * format and required values, and merges in the linked address's own errors. GetRequiredAttributes
 * lists the same paths, plus the address's own, for a validation context.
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
public class FRMO_houseGroundAddress : AKUZDataObject
{
  #region Constants
	/// <summary>
	/// Hides the base constant with this entity's name. GetInstance passes it to the factories, and
	/// the public constructor uses the same literal.
	/// </summary>
	public new const string  _Entity = "AKUZ.FRMO_houseGroundAddress";
  #endregion

  public FRMO_houseGroundAddress() : base("AKUZ.FRMO_houseGroundAddress") {}
  protected FRMO_houseGroundAddress(string DataName) : base(DataName) {}
  protected FRMO_houseGroundAddress(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}
  protected FRMO_houseGroundAddress(SerializationInfo info, StreamingContext context) : base(info, context) {}

  /// <summary>
  /// Lets the base type create objects of this concrete class from a description, apartment and
  /// primary key. The overload below does the same from DataName alone.
  /// </summary>
  protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
  {
    return new FRMO_houseGroundAddress(od, apartment, pkValue);
  }

  protected override BaseObject KernelGetObject()
  {
    return new FRMO_houseGroundAddress(DataName);
  }

  #region Properties

  /// <summary>
  /// Properties return the field object itself, not its value, so callers read Value or test IsNull
  /// or IsEmpty on it.
  /// </summary>
  public GuidField FrmoHouseGroundAddressID
  {
    get { return (GuidField) Fields[aFrmoHouseGroundAddressID]; }
  }

  public StringField postIndex
  {
    get { return (StringField) Fields[apostIndex]; }
  }

  public StringField cadastralNumber
  {
    get { return (StringField) Fields[acadastralNumber]; }
  }

  public DecimalField latitude
  {
    get { return (DecimalField) Fields[alatitude]; }
  }

  public DecimalField longtitude
  {
    get { return (DecimalField) Fields[alongtitude]; }
  }

  public StringField houseGroundAddressId
  {
    get { return (StringField) Fields[ahouseGroundAddressId]; }
  }

  /// <summary>
  /// The getter casts the field's Value to the related entity, and the setter stores the object
  /// back into the same field.
  /// </summary>
  public FRMO_mo_house_ground FrmoMoHouseGround
  {
    get { return (FRMO_mo_house_ground) Fields[pFrmoMoHouseGround].Value; }
    set { Fields[pFrmoMoHouseGround].Value = value; }
  }

  public FRMO_address FrmoAddressLink
  {
    get { return (FRMO_address) Fields[lFrmoAddressLink].Value; }
    set { Fields[lFrmoAddressLink].Value = value; }
  }

  #endregion

  #region Methods

  /// <summary>
  /// With no apartment the shared BaseObject factory is used, otherwise the apartment's own. isNew
  /// is passed through unchanged and the result is cast to this class.
  /// </summary>
  public static FRMO_houseGroundAddress GetInstance(bool isNew = true, Apartment apartment = null)
  {
    return apartment == null ? (FRMO_houseGroundAddress) BaseObject.GetInstance(_Entity, isNew) : (FRMO_houseGroundAddress) apartment.GetInstance(_Entity, isNew);
  }

  public static FRMO_houseGroundAddress GetInstance(object primaryKey, Apartment apartment = null)
  {
    return apartment == null ? (FRMO_houseGroundAddress) BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_houseGroundAddress) apartment.GetInstance(_Entity, primaryKey);
  }

  #endregion

	#region Validation

	/// <summary>
	/// Builds a fresh collection rather than starting from base.InternalValidate, so only the
	/// checks here and the linked address's errors are reported.
	/// </summary>
	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
	  // Bounds are inclusive because only strict < and > raise an error: latitude -90 or 90
	  // passes, 90.5 fails.
	  const int MIN_VALUE_latitude = -90;
	  const int MAX_VALUE_latitude = 90;
	  const int MIN_VALUE_longtitude = -180;
	  const int MAX_VALUE_longtitude = 180;

	  var result = new ValidateErrorsCollection();

	  if (latitude != null && (latitude.Value < MIN_VALUE_latitude || latitude.Value > MAX_VALUE_latitude))
	  {
		result[this, sialatitude] = "Значения от -90 до 90 включительно";
	  }
	  if (longtitude != null && (longtitude.Value < MIN_VALUE_longtitude || longtitude.Value > MAX_VALUE_longtitude))
	  {
		result[this, sialongtitude] = "Значения от -180 до 180 включительно";
	  }
	  // An empty cadastral number is not format-checked. The whole value must be two, two, six and
	  // one or more non-space characters joined by colons, e.g. "77:01:000401:1".
	  if (!cadastralNumber.IsEmpty && !System.Text.RegularExpressions.Regex.IsMatch(cadastralNumber.Value, @"\A[^\s:]{2}:[^\s:]{2}:[^\s:]{6}:[^\s:]+\z"))
	  {
		result[this, siacadastralNumber] = "Неверный формат";
	  }

	  // The required checks use the same keys, sialatitude and sialongtitude, as the range errors
	  // above.
	  if (latitude.IsNull)
	  {
		result[this, sialatitude] = "Обязательное поле";
	  }

	  if (longtitude.IsNull)
	  {
		result[this, sialongtitude] = "Обязательное поле";
	  }
	  // A missing address link is an error by itself. When the link is set, its own Validate
	  // result is joined below.
	  if (FrmoAddressLink == null)
	  {
		result[this, silFrmoAddressLink] = "Обязательное поле";
	  }

	  if (FrmoAddressLink != null)
	  {
		result.Join(FrmoAddressLink.Validate(context));
	  }
	  return result;
	}

	#endregion

	#region RequiredAttributes

	/// <summary>
	/// Extends the base list only for a ValidationContext; other contexts get the base paths
	/// unchanged.
	/// </summary>
	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
	  var result = base.GetRequiredAttributes(context);

	  if (context is ValidationContext)
	  {
		result.Add(sialatitude);
		result.Add(sialongtitude);
		result.Add(siacadastralNumber);
		result.Add(silFrmoAddressLink);
		// Nests the address entity's required paths under the link path, matching the address
		// validation joined in InternalValidate.
		result.GetCollection(silFrmoAddressLink).Add(BaseObject.GetRequiredAttributes("AKUZ.FRMO_address", context));
	  }

	  return result;
	}

	#endregion

	#region setting attributes
		/// <summary>
		/// These path keys address errors and required attributes. Each string equals the matching
		/// field-name constant below.
		/// </summary>
		public static readonly StepString siaFrmoHouseGroundAddressID = new StepString("FrmoHouseGroundAddressID");
		public static readonly StepString siapostIndex = new StepString("postIndex");
		public static readonly StepString siacadastralNumber = new StepString("cadastralNumber");
		public static readonly StepString sialatitude = new StepString("latitude");
		public static readonly StepString sialongtitude = new StepString("longtitude");
		public static readonly StepString siahouseGroundAddressId = new StepString("houseGroundAddressId");
		
		public static readonly StepString sipFrmoMoHouseGround = new StepString("FrmoMoHouseGround");
		
		public static readonly StepString silFrmoAddressLink = new StepString("FrmoAddressLink");
		
    #endregion

  /// <summary>
  /// Field names that index Fields in the properties above.
  /// </summary>
  public const string aFrmoHouseGroundAddressID = "FrmoHouseGroundAddressID";
  public const string apostIndex = "postIndex";
  public const string acadastralNumber = "cadastralNumber";
  public const string alatitude = "latitude";
  public const string alongtitude = "longtitude";
  public const string ahouseGroundAddressId = "houseGroundAddressId";
  public const string pFrmoMoHouseGround = "FrmoMoHouseGround";
  public const string lFrmoAddressLink = "FrmoAddressLink";
  public const string ObjectDescription = "Адрес домового хозяйства";
}
}
