/*
 * Describes entity AKUZ.COMP_USL_HSCHET. It uses the same attribute keys as COMP_USL but links its
 * SchetSluch92 property to HSCHET_SLUCH_92 and registers an Open command. Typed properties read
 * fields from the inherited Fields collection by their a-constant keys. The GetInstance overloads
 * go to the static BaseObject factory or to a given Apartment before casting to this class.
 * DefineCommands adds one Open command, which starts an OpenFormProcess for this object with the
 * context it receives.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.Processes;
using EHR.Entities;
using STOR.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using OBSC.Entities;
using FIAS.Entities;
using PHARM.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о проведении комплексной услуги
    /// </summary>
	[Serializable]
public class COMP_USL_HSCHET: AKUZDataObject
{
	#region constants
 		
	// attributes:
	public const string aCompUslID = "CompUslID";
	public const string aNPR_D = "NPR_D";
	public const string aNPR_N = "NPR_N";
	public const string aNPR_V = "NPR_V";
	public const string aCODE_USL = "CODE_USL";
	public const string aCODE_LPU = "CODE_LPU";
 
	#endregion // constants

	#region object properties names constants
	public const string pSchetSluch92 = "SchetSluch92";

 	#endregion // object properties names constants

	public const string ObjectDescription = "Сведения о проведении комплексной услуги";
	public const string _Entity = "AKUZ.COMP_USL_HSCHET";

	/// <summary>
	/// The literal equals _Entity and differs from the entity name COMP_USL uses, so the two
	/// classes stay separate despite sharing attribute keys.
	/// </summary>
	public COMP_USL_HSCHET() : base("AKUZ.COMP_USL_HSCHET")
	{
	}
		
	#region constructor
		
	protected COMP_USL_HSCHET(string DataName)
		: base(DataName)
	{ }

	protected COMP_USL_HSCHET(IObjectDescription od, Apartment apartment, object pkValue)
		: base(od, apartment, pkValue)
	{ }

	/// <summary>
	/// This is the standard deserialization constructor. It forwards to the base and adds no state
	/// of its own.
	/// </summary>
	protected COMP_USL_HSCHET(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{ }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new COMP_USL_HSCHET(od, apartment, pkValue);
    }

    /// <summary>
    /// This builds the new object from the current DataName, not from _Entity, so an object made
    /// under another name passes that name on.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
        return new COMP_USL_HSCHET(DataName);
    }

	#endregion constructor


	#region fields

	public GuidField CompUslID
	{
		get { return (GuidField)Fields[aCompUslID];}
	}
	public DateTimeField NPR_D
	{
		get { return (DateTimeField)Fields[aNPR_D];}
	}
	public StringField NPR_N
	{
		get { return (StringField)Fields[aNPR_N];}
	}
	public DateTimeField NPR_V
	{
		get { return (DateTimeField)Fields[aNPR_V];}
	}
	public StringField CODE_USL
	{
		get { return (StringField)Fields[aCODE_USL];}
	}
	public StringField CODE_LPU
	{
		get { return (StringField)Fields[aCODE_LPU];}
	}

	#endregion // fields

		

	#region object properties
	/// <summary>
	/// The property key is the same string as in COMP_USL, but the getter casts to HSCHET_SLUCH_92.
	/// A stored SCHET_SLUCH_92 or any other type throws InvalidCastException, while null comes back
	/// as null.
	/// </summary>
	public HSCHET_SLUCH_92 SchetSluch92
	{
		get { return (HSCHET_SLUCH_92)Fields[pSchetSluch92].Value; }
		set { Fields[pSchetSluch92].Value = value; }
	}
	#endregion // object properties




	/*Get Instance methods BEGIN*/

	#region get instance methods
	 
	#region GetInstance(bool isNew, Apartment apartment)

	public static COMP_USL_HSCHET GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// A null apartment routes to the static BaseObject factory, and any other apartment
		// creates the object itself. The result is cast to COMP_USL_HSCHET in both cases.
		if(apartment == null)
			return (COMP_USL_HSCHET)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);		
			
		return (COMP_USL_HSCHET)apartment.GetInstance(_Entity, isNew);
	}
	#endregion // GetInstance(bool isNew, Apartment apartment)

	#region GetInstance(object primaryKey, Apartment apartment)

	/// <summary>
	/// GetInstance() and GetInstance(true) bind to the bool overload above. A non-bool key binds
	/// here and is looked up as a primary key.
	/// </summary>
	public static COMP_USL_HSCHET GetInstance(object primaryKey, Apartment apartment = null)
	{
		if(apartment == null)
			return (COMP_USL_HSCHET)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);		
			
		return (COMP_USL_HSCHET)apartment.GetInstance(_Entity, primaryKey);
	}
	#endregion // GetInstance(object primaryKey, Apartment apartment)

	#endregion // get instance methods

    #region DefineCommands
    /// <summary>
    /// The bo and requestType parameters are not read. The form process is built for this instance
    /// with the given context, and AddToAll receives the one command plus two literal strings: an
    /// assembly-style name and an .ico resource path. The base DefineCommands is not invoked, so
    /// this override adds only this command.
    /// </summary>
    public override void DefineCommands(
        PriteTra.Common.CommandCollection collection,
        PriteTra.Common.BaseObject bo,
        string context,
        PriteTra.CommandsRequestType requestType)
    {

        // команда Открыть
        collection.AddToAll(
            ProcessCommand.CreateForObjectDefault(
                BaseObject.OpenFormCommandName,
                OpenFormProcess.Create(
                    this,
                    false,
                    context),
                ProcessCommandPurpose.Open),
            "VCLib.Client",
            "VCLib.Client.DbControls.Icons.Properties.ico");
    }
    #endregion //DefineCommands
 
		#region Siblings Step Constant Accessors

		public static readonly StepString siaCompUslID = new StepString("CompUslID");
		public static readonly StepString siaNPR_D = new StepString("NPR_D");
		public static readonly StepString siaNPR_N = new StepString("NPR_N");
		public static readonly StepString siaNPR_V = new StepString("NPR_V");
		public static readonly StepString siaCODE_USL = new StepString("CODE_USL");
		public static readonly StepString siaCODE_LPU = new StepString("CODE_LPU");

		/// <summary>
		/// sipSchetSluch92 wraps the same string as pSchetSluch92, for callers that take a path to
		/// the linked HSCHET_SLUCH_92 object.
		/// </summary>
		public static readonly StepString sipSchetSluch92 = new StepString("SchetSluch92");
 
		#endregion // Siblings Step Constant Accessors

}
}
