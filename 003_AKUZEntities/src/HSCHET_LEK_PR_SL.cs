/*
 * Models a drug record that sits between a parent HSCHET_SLUCH and a list of child records,
 * holding a reference field SchetSluch and a ChildList LekDoseSls alongside its scalar fields.
 * HSCHET_LEK_DOSE_SL in this document points back to this type through its LekPrSl property. As in
 * the sibling classes, accessors resolve fields by the constant names and factories resolve the
 * entity by _Entity.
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
	public class HSCHET_LEK_PR_SL : AKUZDataObject
	{

		public const string aHschetLekPrSlID = "HschetLekPrSlID";
		public const string aDATA_INJ = "DATA_INJ";
		public const string aCODE_SH = "CODE_SH";
		public const string aREGNUM = "REGNUM";
		public const string aCOD_MARK = "COD_MARK";
		public const string pSchetSluch = "SchetSluch";
		/// <summary>
		/// The c prefix marks the child-collection field, next to a for scalar fields and p for the
		/// parent reference; each has a matching si StepString below.
		/// </summary>
		public const string cLekDoseSls = "LekDoseSls";

		public const string ObjectDescription = "Сведения о введенном лекарственном препарате";
		public const string _Entity = "AKUZ.HSCHET_LEK_PR_SL";

		public HSCHET_LEK_PR_SL() : base("AKUZ.HSCHET_LEK_PR_SL") { }
		protected HSCHET_LEK_PR_SL(string DataName) : base(DataName) { }
		protected HSCHET_LEK_PR_SL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected HSCHET_LEK_PR_SL(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HSCHET_LEK_PR_SL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HSCHET_LEK_PR_SL(this.DataName);
		}

		public GuidField HschetLekPrSlID { get { return (GuidField)Fields[aHschetLekPrSlID]; } }
		public DateTimeField DATA_INJ { get { return (DateTimeField)Fields[aDATA_INJ]; } }
		public StringField CODE_SH { get { return (StringField)Fields[aCODE_SH]; } }
		public StringField REGNUM { get { return (StringField)Fields[aREGNUM]; } }
		public StringField COD_MARK { get { return (StringField)Fields[aCOD_MARK]; } }

		public HSCHET_SLUCH SchetSluch { get { return (HSCHET_SLUCH)Fields[pSchetSluch].Value; } set { Fields[pSchetSluch].Value = value; } }

		/// <summary>
		/// The list is returned as the field object itself, cast to ChildList, instead of being
		/// read from Value as SchetSluch is, so callers work on the returned list directly.
		/// </summary>
		public ChildList LekDoseSls { get { return (ChildList)Fields[cLekDoseSls]; } }

		public static HSCHET_LEK_PR_SL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (HSCHET_LEK_PR_SL)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		public static HSCHET_LEK_PR_SL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (HSCHET_LEK_PR_SL)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		/// <summary>
		/// Adds through AddToAll a default Open-purpose command named OpenFormCommandName that runs
		/// an OpenFormProcess built from this object and the given context; the icon is identified
		/// by the two strings that follow.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
		}

		public static readonly StepString siaHschetLekPrSlID = new StepString("HschetLekPrSlID");
		public static readonly StepString siaDATA_INJ = new StepString("DATA_INJ");
		public static readonly StepString siaCODE_SH = new StepString("CODE_SH");
		public static readonly StepString siaREGNUM = new StepString("REGNUM");
		public static readonly StepString siaCOD_MARK = new StepString("COD_MARK");

		public static readonly StepString sipSchetSluch = new StepString("SchetSluch");
		public static readonly StepString sicLekDoseSls = new StepString("LekDoseSls");

	}
}
