/*
 * Represents one medicine line attached to a DV_HSCHET_SLUCH_16 parent, with integer code fields,
 * a text field, a decimal dose and an Error text field. Instances come from the two static
 * GetInstance overloads, which use an Apartment when one is given and otherwise the inherited
 * static lookup, and the cast there requires the entity named by _Entity to produce this class.
 * Every accessor indexes the inherited Fields collection by name; this class declares no instance
 * fields of its own.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Processes.UI;

  namespace AKUZ.Entities
{
	[Serializable]
	public class HSCHET_LS : AKUZDataObject
	{

		public const string aHschetLsID = "HschetLsID";
		public const string aID_LS = "ID_LS";
		public const string aC_MNN = "C_MNN";
		public const string aC_LF = "C_LF";
		public const string aD_LS = "D_LS";
		public const string aC_DLS = "C_DLS";
		public const string aDOZA = "DOZA";
		public const string aError = "Error";
		/// <summary>
		/// Reference to the parent record, read and written through the field's Value rather than
		/// through a typed field object.
		/// </summary>
		public const string pDvSchetSluch16 = "DvSchetSluch16";

		public const string ObjectDescription = "Счет-реестр лекарственных средств";
		public const string _Entity = "AKUZ.HSCHET_LS";

		/// <summary>
		/// The public constructor passes the entity literal directly; it has to stay equal to
		/// _Entity for new and GetInstance to describe the same entity.
		/// </summary>
		public HSCHET_LS() : base("AKUZ.HSCHET_LS") { }
		protected HSCHET_LS(string DataName) : base(DataName) { }
		protected HSCHET_LS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected HSCHET_LS(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HSCHET_LS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HSCHET_LS(this.DataName);
		}

		public GuidField HschetLsID { get { return (GuidField)Fields[aHschetLsID]; } }
		public IntField ID_LS { get { return (IntField)Fields[aID_LS]; } }
		public IntField C_MNN { get { return (IntField)Fields[aC_MNN]; } }
		public IntField C_LF { get { return (IntField)Fields[aC_LF]; } }
		public StringField D_LS { get { return (StringField)Fields[aD_LS]; } }
		public IntField C_DLS { get { return (IntField)Fields[aC_DLS]; } }
		public DecimalField DOZA { get { return (DecimalField)Fields[aDOZA]; } }
		public StringField Error { get { return (StringField)Fields[aError]; } }

		public DV_HSCHET_SLUCH_16 DvSchetSluch16 { get { return (DV_HSCHET_SLUCH_16)Fields[pDvSchetSluch16].Value; } set { Fields[pDvSchetSluch16].Value = value; } }

		/// <summary>
		/// Creates or fetches through the apartment when one is supplied; GetInstance() with no
		/// arguments means isNew = true and no apartment.
		/// </summary>
		public static HSCHET_LS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (HSCHET_LS)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public static HSCHET_LS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (HSCHET_LS)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
		}

		/// <summary>
		/// StepString copies of the constant names, one per scalar field and one for the reference;
		/// their text must stay identical to the matching a and p constants.
		/// </summary>
		public static readonly StepString siaHschetLsID = new StepString("HschetLsID");
		public static readonly StepString siaID_LS = new StepString("ID_LS");
		public static readonly StepString siaC_MNN = new StepString("C_MNN");
		public static readonly StepString siaC_LF = new StepString("C_LF");
		public static readonly StepString siaD_LS = new StepString("D_LS");
		public static readonly StepString siaC_DLS = new StepString("C_DLS");
		public static readonly StepString siaDOZA = new StepString("DOZA");
		public static readonly StepString siaError = new StepString("Error");

		public static readonly StepString sipDvSchetSluch16 = new StepString("DvSchetSluch16");

	}
}
