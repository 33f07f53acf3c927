/*
 * Describes a document built on CDA_DOCUMENT that links a CN_CDA_WEAPON card note, a document-info
 * section and a linked-documents section. When validating, it marks as required the card note's
 * payment-source info, the document-info section, and the card note's ambulance card and that
 * card's patient. It then reports a missing document-info section or payment source.
 * DefineCommands supplies create, delete and open-form commands. CdaSectionsPaths lists the two
 * sections in a fixed order, building the list once and caching it.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;

using VCLib.Entities;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_WEAPON : CDA_DOCUMENT
	{
		#region Constants

		/// <summary>
		/// The l-names are section references and the p-name is the card note; all three are read
		/// and written through the field's Value.
		/// </summary>
		public const String aCdaWeaponID = "CdaWeaponID";
		public const String pCardNote = "CardNote";
		public const String lCdaSectionDocinfoWeapon = "CdaSectionDocinfoWeapon";
		public const String lCdaSectionLinkdocs = "CdaSectionLinkdocs";
		public const String ObjectDescription = "Медицинское заключение об отсутствии медицинских противопоказаний к владению оружием";
		public const String _Entity = "AKUZ.CDA_WEAPON";

		#region Internals
		public static readonly StepString siaCdaWeaponID = new StepString(aCdaWeaponID);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString silCdaSectionDocinfoWeapon = new StepString(lCdaSectionDocinfoWeapon);
		public static readonly StepString silCdaSectionLinkdocs = new StepString(lCdaSectionLinkdocs);
		#endregion
		#endregion Constants

		/// <summary>
		/// The public constructor binds to the _Entity name. The protected ones serve subclasses,
		/// loading by description and key, and deserialization; the factory hooks return this
		/// concrete type.
		/// </summary>
		public CDA_WEAPON() : base(_Entity) { }
		protected CDA_WEAPON(String DataName) : base(DataName) { }
		protected CDA_WEAPON(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_WEAPON(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) { return new CDA_WEAPON(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new CDA_WEAPON(this.DataName); }

		#region Properties

		public GuidField CdaWeaponID { get { return (GuidField)this.Fields[aCdaWeaponID]; } }
		public CN_CDA_WEAPON CardNote { get { return (CN_CDA_WEAPON)this.Fields[pCardNote].Value; } set { this.Fields[pCardNote].Value = value; } }
		public CDA_SECTION_DOCINFO_WEAPON CdaSectionDocinfoWeapon { get { return (CDA_SECTION_DOCINFO_WEAPON)this.Fields[lCdaSectionDocinfoWeapon].Value; } set { this.Fields[lCdaSectionDocinfoWeapon].Value = value; } }
		public CDA_SECTION_LINKDOCS CdaSectionLinkdocs { get { return (CDA_SECTION_LINKDOCS)this.Fields[lCdaSectionLinkdocs].Value; } set { this.Fields[lCdaSectionLinkdocs].Value = value; } }
		#endregion

		#region Static Methods

		/// <summary>
		/// With no apartment, the static base GetInstance is used; otherwise the apartment creates
		/// or loads the object.
		/// </summary>
		public static CDA_WEAPON GetInstance(Boolean isNew = true, Apartment apartment = null) { return (CDA_WEAPON)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); }
		public static CDA_WEAPON GetInstance(Object primaryKey, Apartment apartment = null) { return (CDA_WEAPON)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); }

		#endregion

		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// These paths start at the card note and continue with CARD_NOTE and
				// AMBULANCE_CARD_RECORD step names, so the card note's entity must carry those
				// attributes. The patient path runs two links deep, from card note to ambulance
				// card to patient.
				res.Add(new Path(sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo));
				res.Add(silCdaSectionDocinfoWeapon);
				res.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
				res.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
			}
			return res;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate(context);
			// The section is read by path through GetAttribute rather than through the typed
			// property. Both checks always run, so a document lacking both yields two errors.
			if (GetAttribute(silCdaSectionDocinfoWeapon) == null)
				res[this, silCdaSectionDocinfoWeapon] = "Секция \"Сведения о документе\" обязательна к заполнению";
			// CardNote is read without a null check, so it must be set before validation. The
			// payment-source error is keyed to the card note object and its path, not to this
			// document.
			if (CardNote.CdaPaymentSourceInfo == null)
				res[CardNote, CARD_NOTE.silCdaPaymentSourceInfo] = "Необходимо заполнить сведения об источнике оплаты в разделе \"Дополнительная информация\"";
			return res;
		}

		#region DataDescription

		public override void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
		{
			// All three commands are added to every target, with icon resources from the
			// VCLib.Client assembly. This override does not call the base DefineCommands.
			collection.AddToAll(ProcessCommand.CreateForEntity(BaseObject.NewObjectCommandName, ListCreateProcess.Create(this.DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			// The open-form command is created as the object's default command, with
			// ProcessCommandPurpose.Open.
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}

		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on first read and stored in the inherited cdaSectionsPaths
				// field. Later reads return the same instance, so changes to it persist. Order is
				// document info first, then linked documents.
				if (this.cdaSectionsPaths == null)
					this.cdaSectionsPaths =
						new PathsList
						{
								silCdaSectionDocinfoWeapon,
								silCdaSectionLinkdocs
						};
				return cdaSectionsPaths;
			}
		}
		#endregion
	}
}
