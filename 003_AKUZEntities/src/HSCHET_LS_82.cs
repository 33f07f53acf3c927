/*
 * Carries one medicine entry, with LS_ID as text, LS_FORM as an integer and LS_ED_COL as a
 * decimal, under a parent HSCHET_SLUCH_82, following the same accessor and factory pattern as the
 * other entity classes here. The parent link is the only member that exposes a value instead of a
 * field object, and DefineCommands adds an Open command for the object's form.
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
	public class HSCHET_LS_82 : AKUZDataObject
	{

		public const string aHschetLs82ID = "HschetLs82ID";
		public const string aLS_ID = "LS_ID";
		public const string aLS_FORM = "LS_FORM";
		public const string aLS_ED_COL = "LS_ED_COL";
		public const string pSchetSluch82 = "SchetSluch82";

		public const string ObjectDescription = "Сведения о лекарственных средствах";
		public const string _Entity = "AKUZ.HSCHET_LS_82";

		public HSCHET_LS_82() : base("AKUZ.HSCHET_LS_82") { }
		protected HSCHET_LS_82(string DataName) : base(DataName) { }
		protected HSCHET_LS_82(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected HSCHET_LS_82(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HSCHET_LS_82(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HSCHET_LS_82(this.DataName);
		}

		public GuidField HschetLs82ID { get { return (GuidField)Fields[aHschetLs82ID]; } }
		/// <summary>
		/// LS_ID is a StringField here, while the ID_LS fields of HSCHET_LS and HSCHET_LS_116 are
		/// IntField.
		/// </summary>
		public StringField LS_ID { get { return (StringField)Fields[aLS_ID]; } }
		public IntField LS_FORM { get { return (IntField)Fields[aLS_FORM]; } }
		public DecimalField LS_ED_COL { get { return (DecimalField)Fields[aLS_ED_COL]; } }

		/// <summary>
		/// The getter casts Value to HSCHET_SLUCH_82; a non-null value of another type throws
		/// InvalidCastException.
		/// </summary>
		public HSCHET_SLUCH_82 SchetSluch82 { get { return (HSCHET_SLUCH_82)Fields[pSchetSluch82].Value; } set { Fields[pSchetSluch82].Value = value; } }

		public static HSCHET_LS_82 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (HSCHET_LS_82)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public static HSCHET_LS_82 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (HSCHET_LS_82)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		/// <summary>
		/// Builds the open command from this instance and forwards context unchanged to
		/// OpenFormProcess.Create.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
		}

		/// <summary>
		/// Names in StepString form, matching the a constants one for one and the p constant for
		/// the parent.
		/// </summary>
		public static readonly StepString siaHschetLs82ID = new StepString("HschetLs82ID");
		public static readonly StepString siaLS_ID = new StepString("LS_ID");
		public static readonly StepString siaLS_FORM = new StepString("LS_FORM");
		public static readonly StepString siaLS_ED_COL = new StepString("LS_ED_COL");

		public static readonly StepString sipSchetSluch82 = new StepString("SchetSluch82");

	}
}
