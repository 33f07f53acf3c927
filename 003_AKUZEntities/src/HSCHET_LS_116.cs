/*
 * Stores one medicine line with decimal DOZA and PRICE and integer FIN and ID_LS, linked to a
 * parent HSCHET_SLUCH_116. The class adds no logic beyond the shared pattern of name constants,
 * typed field accessors, factories keyed by _Entity and an open-form command. Each typed accessor
 * and the reference property index Fields with the same constant, so renaming a field means
 * changing the constant, its StepString and the field name the entity defines together.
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
	public class HSCHET_LS_116 : AKUZDataObject
	{

		public const string aHschetLs116ID = "HschetLs116ID";
		public const string aDOZA = "DOZA";
		public const string aFIN = "FIN";
		public const string aPRICE = "PRICE";
		public const string aID_LS = "ID_LS";
		public const string pSchetSluch116 = "SchetSluch116";

		public const string ObjectDescription = "Сведения о лекарственных средствах 16 (Татарстан)";
		public const string _Entity = "AKUZ.HSCHET_LS_116";

		public HSCHET_LS_116() : base("AKUZ.HSCHET_LS_116") { }
		protected HSCHET_LS_116(string DataName) : base(DataName) { }
		protected HSCHET_LS_116(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected HSCHET_LS_116(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Given a description, apartment and key, returns a new HSCHET_LS_116 through the
		/// protected constructor, which forwards those three values unchanged to the base.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HSCHET_LS_116(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HSCHET_LS_116(this.DataName);
		}

		public GuidField HschetLs116ID { get { return (GuidField)Fields[aHschetLs116ID]; } }
		/// <summary>
		/// DOZA and PRICE are DecimalField while FIN and ID_LS are IntField; each explicit cast
		/// throws InvalidCastException if the configured field type differs.
		/// </summary>
		public DecimalField DOZA { get { return (DecimalField)Fields[aDOZA]; } }
		public IntField FIN { get { return (IntField)Fields[aFIN]; } }
		public DecimalField PRICE { get { return (DecimalField)Fields[aPRICE]; } }
		public IntField ID_LS { get { return (IntField)Fields[aID_LS]; } }

		public HSCHET_SLUCH_116 SchetSluch116 { get { return (HSCHET_SLUCH_116)Fields[pSchetSluch116].Value; } set { Fields[pSchetSluch116].Value = value; } }

		public static HSCHET_LS_116 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (HSCHET_LS_116)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Key lookup: for example GetInstance(key, apt) asks apt, while GetInstance(key) falls
		/// back to the inherited static GetInstance with _Entity and the same key.
		/// </summary>
		public static HSCHET_LS_116 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (HSCHET_LS_116)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
		}

		public static readonly StepString siaHschetLs116ID = new StepString("HschetLs116ID");
		public static readonly StepString siaDOZA = new StepString("DOZA");
		public static readonly StepString siaFIN = new StepString("FIN");
		public static readonly StepString siaPRICE = new StepString("PRICE");
		public static readonly StepString siaID_LS = new StepString("ID_LS");

		public static readonly StepString sipSchetSluch116 = new StepString("SchetSluch116");

	}
}
