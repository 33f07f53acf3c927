/*
 * Holds a license record of a medical organization as typed fields. It has three choice fields,
 * whose codes are listed in nested constant classes, and references to a licenser record, the
 * owning FRMO_mo and an application object. New objects get ObjectStatus set to 1 in Initialize,
 * after the base initialization. DefineCommands publishes an open-form command and an entity-level
 * command that starts the DownloadFolder process. Instances come from the GetInstance overloads,
 * through BaseObject or a given Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Entities
{
[Serializable]
public class FRMO_licenses : AKUZDataObject
{
  #region Constants
	/// <summary>
	/// Code values for the ObjectStatus choice field. The nested names are just the numbers, and
	/// Initialize uses 1 as the default.
	/// </summary>
	public static class _ObjectStatus
	{
	  public const int _1 = 1;
	  public const int _2 = 2;
	  public const int _3 = 3;
	  public const int _4 = 4;
	}

	public static class _activityId
	{
	  public const int _1 = 1;
	  public const int _2 = 2;
	  public const int _3 = 3;
	  public const int _4 = 4;
	}

	/// <summary>
	/// The listed statusId codes are not contiguous (1, 2, 5, 6, 7 and 10), so code working with
	/// them should not assume a continuous range.
	/// </summary>
	public static class _statusId
	{
	  public const int _1 = 1;
	  public const int _2 = 2;
	  public const int _5 = 5;
	  public const int _6 = 6;
	  public const int _7 = 7;
	  public const int _10 = 10;
	}
	public new const string  _Entity = "AKUZ.FRMO_licenses";
  #endregion

  public FRMO_licenses() : base("AKUZ.FRMO_licenses") {}
  protected FRMO_licenses(string DataName) : base(DataName) {}
  protected FRMO_licenses(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}
  protected FRMO_licenses(SerializationInfo info, StreamingContext context) : base(info, context) {}

  protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
  {
    return new FRMO_licenses(od, apartment, pkValue);
  }

  protected override BaseObject KernelGetObject()
  {
    return new FRMO_licenses(DataName);
  }

  #region Properties

  public GuidField FrmoLicensesID
  {
    get { return (GuidField) Fields[aFrmoLicensesID]; }
  }

  public BoolField isNotification
  {
    get { return (BoolField) Fields[aisNotification]; }
  }

  public StringField licenseSeries
  {
    get { return (StringField) Fields[alicenseSeries]; }
  }

  public StringField licenseNumber
  {
    get { return (StringField) Fields[alicenseNumber]; }
  }

  public DateTimeField licenseDate
  {
    get { return (DateTimeField) Fields[alicenseDate]; }
  }

  public DateTimeField licenseBeginDate
  {
    get { return (DateTimeField) Fields[alicenseBeginDate]; }
  }

  public DateTimeField licenseEnd
  {
    get { return (DateTimeField) Fields[alicenseEnd]; }
  }

  public StringField guid
  {
    get { return (StringField) Fields[aguid]; }
  }

  /// <summary>
  /// Choice properties return the field object; Initialize shows that an integer code is stored in
  /// its Value.
  /// </summary>
  public ChoiceField statusId
  {
    get { return (ChoiceField) Fields[chstatusId]; }
  }

  public ChoiceField activityId
  {
    get { return (ChoiceField) Fields[chactivityId]; }
  }

  public ChoiceField ObjectStatus
  {
    get { return (ChoiceField) Fields[chObjectStatus]; }
  }

  /// <summary>
  /// Reference into the EHR entities. The getter casts the field's Value, so a stored object of
  /// another type would throw InvalidCastException, and the setter writes the value back.
  /// </summary>
  public EHR_RUS_P86132A3D0 licenserId
  {
    get { return (EHR_RUS_P86132A3D0) Fields[plicenserId].Value; }
    set { Fields[plicenserId].Value = value; }
  }

  public FRMO_mo FrmoMo
  {
    get { return (FRMO_mo) Fields[pFrmoMo].Value; }
    set { Fields[pFrmoMo].Value = value; }
  }

  /// <summary>
  /// Reference held in the field named by lFrmoNrPmuLicApplication, read and written the same way
  /// as the references above.
  /// </summary>
  public FRMO_nrPmuLicApplication FrmoNrPmuLicApplication
  {
    get { return (FRMO_nrPmuLicApplication) Fields[lFrmoNrPmuLicApplication].Value; }
    set { Fields[lFrmoNrPmuLicApplication].Value = value; }
  }

  #endregion

  #region Methods

  /// <summary>
  /// Creates through BaseObject when apartment is null, otherwise through the apartment. The next
  /// overload loads by primary key along the same two routes.
  /// </summary>
  public static FRMO_licenses GetInstance(bool isNew = true, Apartment apartment = null)
  {
    return apartment == null ? (FRMO_licenses) BaseObject.GetInstance(_Entity, isNew) : (FRMO_licenses) apartment.GetInstance(_Entity, isNew);
  }

  public static FRMO_licenses GetInstance(object primaryKey, Apartment apartment = null)
  {
    return apartment == null ? (FRMO_licenses) BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_licenses) apartment.GetInstance(_Entity, primaryKey);
  }

  #endregion

  #region set default values to attributes

  /// <summary>
  /// Base initialization runs first, then ObjectStatus is set to 1, the same value as
  /// _ObjectStatus._1.
  /// </summary>
  protected override void Initialize()
  {
	base.Initialize();

	ObjectStatus.Value = 1;
  }

  #endregion

	#region setting attributes
		/// <summary>
		/// Path keys for each attribute, matching the field-name constants at the end of the class.
		/// </summary>
		public static readonly StepString siaFrmoLicensesID = new StepString("FrmoLicensesID");
		public static readonly StepString siaisNotification = new StepString("isNotification");
		public static readonly StepString sialicenseSeries = new StepString("licenseSeries");
		public static readonly StepString sialicenseNumber = new StepString("licenseNumber");
		public static readonly StepString sialicenseDate = new StepString("licenseDate");
		public static readonly StepString sialicenseBeginDate = new StepString("licenseBeginDate");
		public static readonly StepString sialicenseEnd = new StepString("licenseEnd");
		public static readonly StepString siaguid = new StepString("guid");
		public static readonly StepString sichstatusId = new StepString("statusId");
		public static readonly StepString sichactivityId = new StepString("activityId");
		public static readonly StepString sichObjectStatus = new StepString("ObjectStatus");
		public static readonly StepString siplicenserId = new StepString("licenserId");
		
		public static readonly StepString sipFrmoMo = new StepString("FrmoMo");
		
		public static readonly StepString silFrmoNrPmuLicApplication = new StepString("FrmoNrPmuLicApplication");
		
    #endregion

  #region user commands
	/// <summary>
	/// Adds both commands through AddToAll whatever bo, context or requestType is. Each command
	/// gets an icon resource name from the VCLib.Client assembly.
	/// </summary>
	public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
	{
	  collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, "COMMAND_OPEN_FORM", ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
	  // Entity-level command labelled "load" that starts the DownloadFolder process. The open
	  // command above is created per object instead.
	  collection.AddToAll(ProcessCommand.CreateForEntity("Загрузить", new Process("DownloadFolder")), "VCLib.Client", "VCLib.Client.Resources.arrow_down.ico");
	}
  #endregion

  public const string aFrmoLicensesID = "FrmoLicensesID";
  public const string aisNotification = "isNotification";
  public const string alicenseSeries = "licenseSeries";
  public const string alicenseNumber = "licenseNumber";
  public const string alicenseDate = "licenseDate";
  public const string alicenseBeginDate = "licenseBeginDate";
  public const string alicenseEnd = "licenseEnd";
  public const string aguid = "guid";
  public const string chstatusId = "statusId";
  public const string chactivityId = "activityId";
  public const string chObjectStatus = "ObjectStatus";
  public const string plicenserId = "licenserId";
  public const string pFrmoMo = "FrmoMo";
  public const string lFrmoNrPmuLicApplication = "FrmoNrPmuLicApplication";
  public const string ObjectDescription = "Сведения о лицензиях МО";
}
}
