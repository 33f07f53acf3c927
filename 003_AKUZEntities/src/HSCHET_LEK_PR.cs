/*
 * Holds one drug record linked to a parent HSCHET_ONK_USL through the SchetOnkUsl field, exposing
 * its scalar fields as typed field objects and offering static factories. Objects are built
 * through the public constructor with the entity literal or through the protected overloads, all
 * of which only forward to AKUZDataObject.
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
	public class HSCHET_LEK_PR : AKUZDataObject
	{

		public const string aHschetLekPrID = "HschetLekPrID";
		public const string aREGNUM = "REGNUM";
		public const string aDATE_INJ = "DATE_INJ";
		public const string aMNN = "MNN";
		public const string aCODE_SH = "CODE_SH";
		public const string pSchetOnkUsl = "SchetOnkUsl";

		public const string ObjectDescription = "Сведения о введенном противоопухлевом лекарственном препарате";
		public const string _Entity = "AKUZ.HSCHET_LEK_PR";

		public HSCHET_LEK_PR() : base("AKUZ.HSCHET_LEK_PR") { }
		protected HSCHET_LEK_PR(string DataName) : base(DataName) { }
		protected HSCHET_LEK_PR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Constructor with the standard serialization signature for a [Serializable] type; it adds
		/// no state and leaves all restoring to the base.
		/// </summary>
		protected HSCHET_LEK_PR(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HSCHET_LEK_PR(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a fresh instance carrying the current DataName, so the new object uses the same
		/// entity name as this one even when this one was built by the protected string
		/// constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new HSCHET_LEK_PR(this.DataName);
		}

		public GuidField HschetLekPrID { get { return (GuidField)Fields[aHschetLekPrID]; } }
		public StringField REGNUM { get { return (StringField)Fields[aREGNUM]; } }
		/// <summary>
		/// DATE_INJ is held as a StringField here, while HSCHET_LEK_PR_SL keeps DATA_INJ as a
		/// DateTimeField, so values do not move between the two without conversion.
		/// </summary>
		public StringField DATE_INJ { get { return (StringField)Fields[aDATE_INJ]; } }
		public StringField MNN { get { return (StringField)Fields[aMNN]; } }
		public StringField CODE_SH { get { return (StringField)Fields[aCODE_SH]; } }

		public HSCHET_ONK_USL SchetOnkUsl { get { return (HSCHET_ONK_USL)Fields[pSchetOnkUsl].Value; } set { Fields[pSchetOnkUsl].Value = value; } }

		public static HSCHET_LEK_PR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (HSCHET_LEK_PR)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Loads by key: with an apartment the lookup runs in that apartment, otherwise through the
		/// inherited static GetInstance; the cast throws if the returned object is not an
		/// HSCHET_LEK_PR.
		/// </summary>
		public static HSCHET_LEK_PR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (HSCHET_LEK_PR)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
		}

		public static readonly StepString siaHschetLekPrID = new StepString("HschetLekPrID");
		public static readonly StepString siaREGNUM = new StepString("REGNUM");
		public static readonly StepString siaDATE_INJ = new StepString("DATE_INJ");
		public static readonly StepString siaMNN = new StepString("MNN");
		public static readonly StepString siaCODE_SH = new StepString("CODE_SH");

		public static readonly StepString sipSchetOnkUsl = new StepString("SchetOnkUsl");

	}
}
