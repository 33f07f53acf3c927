/*
 * Describes one drug-dose record as a serializable data object, with typed accessors over the
 * inherited Fields collection, a link to its parent HSCHET_LEK_PR_SL, and static factories keyed
 * by _Entity. Each accessor looks up its field by one of the string constants, so those strings
 * must match the field names the entity carries.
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
	public class HSCHET_LEK_DOSE_SL : AKUZDataObject
	{

		public const string aHschetLekDoseSlID = "HschetLekDoseSlID";
		public const string aED_IZM = "ED_IZM";
		public const string aDOSE_INJ = "DOSE_INJ";
		public const string aMETHOD_INJ = "METHOD_INJ";
		public const string aCODE_INJ = "CODE_INJ";
		public const string pLekPrSl = "LekPrSl";

		public const string ObjectDescription = "Сведения о дозе введения лекарственного препарата";
		/// <summary>
		/// Entity name used by both GetInstance overloads; the public constructor repeats the same
		/// literal, so the two must be changed together.
		/// </summary>
		public const string _Entity = "AKUZ.HSCHET_LEK_DOSE_SL";

		public HSCHET_LEK_DOSE_SL() : base("AKUZ.HSCHET_LEK_DOSE_SL") { }
		protected HSCHET_LEK_DOSE_SL(string DataName) : base(DataName) { }
		protected HSCHET_LEK_DOSE_SL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected HSCHET_LEK_DOSE_SL(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HSCHET_LEK_DOSE_SL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HSCHET_LEK_DOSE_SL(this.DataName);
		}

		/// <summary>
		/// Each accessor returns the field object itself, not its value; the explicit cast throws
		/// InvalidCastException if the stored field has another type, so DOSE_INJ must be a
		/// DecimalField and CODE_INJ an IntField.
		/// </summary>
		public GuidField HschetLekDoseSlID { get { return (GuidField)Fields[aHschetLekDoseSlID]; } }
		public StringField ED_IZM { get { return (StringField)Fields[aED_IZM]; } }
		public DecimalField DOSE_INJ { get { return (DecimalField)Fields[aDOSE_INJ]; } }
		public StringField METHOD_INJ { get { return (StringField)Fields[aMETHOD_INJ]; } }
		public IntField CODE_INJ { get { return (IntField)Fields[aCODE_INJ]; } }

		/// <summary>
		/// Unlike the accessors above, this reads and writes the field's Value; a null Value casts
		/// to null, and the setter stores the given parent record directly.
		/// </summary>
		public HSCHET_LEK_PR_SL LekPrSl { get { return (HSCHET_LEK_PR_SL)Fields[pLekPrSl].Value; } set { Fields[pLekPrSl].Value = value; } }

		/// <summary>
		/// A call with no arguments binds here with isNew defaulting to true, because the
		/// primary-key overload has no default; a bool passed as a key would also bind to this
		/// overload.
		/// </summary>
		public static HSCHET_LEK_DOSE_SL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (HSCHET_LEK_DOSE_SL)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public static HSCHET_LEK_DOSE_SL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (HSCHET_LEK_DOSE_SL)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
		}

		public static readonly StepString siaHschetLekDoseSlID = new StepString("HschetLekDoseSlID");
		public static readonly StepString siaED_IZM = new StepString("ED_IZM");
		public static readonly StepString siaDOSE_INJ = new StepString("DOSE_INJ");
		public static readonly StepString siaMETHOD_INJ = new StepString("METHOD_INJ");
		public static readonly StepString siaCODE_INJ = new StepString("CODE_INJ");

		public static readonly StepString sipLekPrSl = new StepString("LekPrSl");

	}
}
