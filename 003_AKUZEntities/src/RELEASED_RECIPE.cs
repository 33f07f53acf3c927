/*
 * Defines the dispensed-recipe entity as a thin typed wrapper over the base object's Fields
 * collection. Each data property looks up its field by a string-name constant and casts it to the
 * typed field class. The Pharmacy, Recipe and LpuMain properties instead read and write the
 * referenced entity through the field's Value. The static GetInstance overloads create new objects
 * or load existing ones through either the global BaseObject factory or a given Apartment.
 * DefineCommands registers the command that opens this object's form.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Entities;
using SELSARIA.Entities;
using OBSC.Entities;
using FIAS.Entities;
using STOR.Entities;
using VCLib.Expressions;
using PHARM.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// Marked [Serializable] and given the (SerializationInfo, StreamingContext) constructor below,
  /// so instances can be serialized and rebuilt through the base class.
  /// </summary>
  [Serializable]
	public class RELEASED_RECIPE: AKUZDataObject
	{
    /// <summary>
    /// The a-prefixed constants are attribute names used as keys into Fields, and the p-prefixed
    /// ones name reference properties. Renaming a constant or its stored name breaks the matching
    /// property only at run time, when the lookup or cast fails.
    /// </summary>
    public const string aReleasedRecipeID = "ReleasedRecipeID";
    public const string aVID = "VID";
    public const string aGR = "GR";
    public const string aV_SERIA = "V_SERIA";
    public const string aNOMER = "NOMER";
    public const string aDAT_VI = "DAT_VI";
    public const string aDAT_OB = "DAT_OB";
    public const string aVID_OBSL = "VID_OBSL";
    public const string aDAT_GAR = "DAT_GAR";
    public const string aDAT_REZ = "DAT_REZ";
    public const string aDAT_OTM = "DAT_OTM";
    public const string aDAT_OTP = "DAT_OTP";
    public const string aC_PFS = "C_PFS";
    public const string aVOSM = "VOSM";
    public const string aP_KEK = "P_KEK";
    public const string aD_TYPE = "D_TYPE";
    public const string aUNIQECOD = "UNIQECOD";
    public const string aDAT_INF = "DAT_INF";
    public const string aKOL_OT = "KOL_OT";
    public const string aDeleted = "Deleted";
    public const string pPharmacy = "Pharmacy";
    public const string pRecipe = "Recipe";
    public const string pLpuMain = "LpuMain";

    /// <summary>
    /// StepString wrappers of the same names are built once as static fields, so paths and criteria
    /// that refer to these attributes can reuse them.
    /// </summary>
    public static readonly StepString siaReleasedRecipeID = new StepString(aReleasedRecipeID);
    public static readonly StepString siaVID = new StepString(aVID);
    public static readonly StepString siaGR = new StepString(aGR);
    public static readonly StepString siaV_SERIA = new StepString(aV_SERIA);
    public static readonly StepString siaNOMER = new StepString(aNOMER);
    public static readonly StepString siaDAT_VI = new StepString(aDAT_VI);
    public static readonly StepString siaDAT_OB = new StepString(aDAT_OB);
    public static readonly StepString siaVID_OBSL = new StepString(aVID_OBSL);
    public static readonly StepString siaDAT_GAR = new StepString(aDAT_GAR);
    public static readonly StepString siaDAT_REZ = new StepString(aDAT_REZ);
    public static readonly StepString siaDAT_OTM = new StepString(aDAT_OTM);
    public static readonly StepString siaDAT_OTP = new StepString(aDAT_OTP);
    public static readonly StepString siaC_PFS = new StepString(aC_PFS);
    public static readonly StepString siaVOSM = new StepString(aVOSM);
    public static readonly StepString siaP_KEK = new StepString(aP_KEK);
    public static readonly StepString siaD_TYPE = new StepString(aD_TYPE);
    public static readonly StepString siaUNIQECOD = new StepString(aUNIQECOD);
    public static readonly StepString siaDAT_INF = new StepString(aDAT_INF);
    public static readonly StepString siaKOL_OT = new StepString(aKOL_OT);
    public static readonly StepString siaDeleted = new StepString(aDeleted);
    public static readonly StepString sipPharmacy = new StepString(pPharmacy);
    public static readonly StepString sipRecipe = new StepString(pRecipe);
    public static readonly StepString sipLpuMain = new StepString(pLpuMain);

    /// <summary>
    /// Human-readable description text for the entity. It is separate from _Entity, which is the
    /// key the constructors and GetInstance use.
    /// </summary>
    public const string ObjectDescription = "Отпущенный рецепт";

    /// <summary>
    /// Entity key passed to the base constructor and to both GetInstance overloads, so all of them
    /// bind to the same entity description.
    /// </summary>
    public const string _Entity = "AKUZ.RELEASED_RECIPE";

		public RELEASED_RECIPE(): base(_Entity)
		{
		}
		/// <summary>
		/// Lets a derived type bind to a data name other than _Entity.
		/// </summary>
		protected RELEASED_RECIPE(string DataName): base(DataName)
		{
		}
    /// <summary>
    /// Builds an instance tied to an apartment and a known primary key. It is reached through the
    /// first KernelGetObject override.
    /// </summary>
    protected RELEASED_RECIPE(IObjectDescription od, Apartment apartment, object pkValue)
        : base(od, apartment, pkValue)
    {
    }
    protected RELEASED_RECIPE(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }

    /// <summary>
    /// The base class calls these factory overrides to create objects of the concrete type. The
    /// parameterless one reuses the current DataName, so the new object keeps the same binding as
    /// this one.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new RELEASED_RECIPE(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
        return new RELEASED_RECIPE(DataName);
    }

    /// <summary>
    /// Each field property casts the stored field object directly. If the entity description gives
    /// the attribute another field type, the first access throws InvalidCastException.
    /// </summary>
    public GuidField ReleasedRecipeID
    {
      get { return (GuidField)Fields[aReleasedRecipeID]; }
    }
    public StringField VID
    {
      get { return (StringField)Fields[aVID]; }
    }
    public StringField GR
    {
      get { return (StringField)Fields[aGR]; }
    }
    public StringField V_SERIA
    {
      get { return (StringField)Fields[aV_SERIA]; }
    }
    public StringField NOMER
    {
      get { return (StringField)Fields[aNOMER]; }
    }
    public DateTimeField DAT_VI
    {
      get { return (DateTimeField)Fields[aDAT_VI]; }
    }
    public DateTimeField DAT_OB
    {
      get { return (DateTimeField)Fields[aDAT_OB]; }
    }
    public StringField VID_OBSL
    {
      get { return (StringField)Fields[aVID_OBSL]; }
    }
    public DateTimeField DAT_GAR
    {
      get { return (DateTimeField)Fields[aDAT_GAR]; }
    }
    public DateTimeField DAT_REZ
    {
      get { return (DateTimeField)Fields[aDAT_REZ]; }
    }
    public DateTimeField DAT_OTM
    {
      get { return (DateTimeField)Fields[aDAT_OTM]; }
    }
    public DateTimeField DAT_OTP
    {
      get { return (DateTimeField)Fields[aDAT_OTP]; }
    }
    public StringField C_PFS
    {
      get { return (StringField)Fields[aC_PFS]; }
    }
    public StringField VOSM
    {
      get { return (StringField)Fields[aVOSM]; }
    }
    public IntField P_KEK
    {
      get { return (IntField)Fields[aP_KEK]; }
    }
    public StringField D_TYPE
    {
      get { return (StringField)Fields[aD_TYPE]; }
    }
    public StringField UNIQECOD
    {
      get { return (StringField)Fields[aUNIQECOD]; }
    }
    public DateTimeField DAT_INF
    {
      get { return (DateTimeField)Fields[aDAT_INF]; }
    }
    public DecimalField KOL_OT
    {
      get { return (DecimalField)Fields[aKOL_OT]; }
    }
    public BoolField Deleted
    {
      get { return (BoolField)Fields[aDeleted]; }
    }
    /// <summary>
    /// Reference properties go through the field's Value. The getter casts the referenced object,
    /// which stays null if nothing is set, and the setter assigns the entity itself rather than its
    /// key.
    /// </summary>
    public PHARMACY Pharmacy
    {
      get { return (PHARMACY)Fields[pPharmacy].Value; }
      set { Fields[pPharmacy].Value = value; }
    }
    public RECIPE Recipe
    {
      get { return (RECIPE)Fields[pRecipe].Value; }
      set { Fields[pRecipe].Value = value; }
    }
    public LPU_MAIN LpuMain
    {
      get { return (LPU_MAIN)Fields[pLpuMain].Value; }
      set { Fields[pLpuMain].Value = value; }
    }

    /// <summary>
    /// Uses the global BaseObject factory when no apartment is given, otherwise the apartment's.
    /// Because isNew defaults to true, calling GetInstance() with no arguments asks for a new
    /// object.
    /// </summary>
    public static RELEASED_RECIPE GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null) return (RELEASED_RECIPE)BaseObject.GetInstance(_Entity, isNew);
        return (RELEASED_RECIPE)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads an existing object by primary key and chooses the factory the same way as the overload
    /// above.
    /// </summary>
    public static RELEASED_RECIPE GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null) return (RELEASED_RECIPE)BaseObject.GetInstance(_Entity, primaryKey);
        return (RELEASED_RECIPE)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Adds a single default Open command to the collection through AddToAll. The command runs an
    /// OpenFormProcess for this object, and its icon is a resource from the VCLib.Client assembly.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
      collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName,
        PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
    }
	}
}
