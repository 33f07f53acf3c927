/*
 * Describes a certificate of absence of contact with infectious patients. It is a CDA document
 * with a CardNote, a document-info section and a linked-documents section. Validation requires the
 * document-info section, then walks from the CardNote through its ambulance card to the patient's
 * OMS policy and policy form. It also checks the card note's payment-source section.
 * GetRequiredAttributes declares these same paths for a ValidationContext, and InternalValidate
 * checks them and reports missing values. CdaSectionsPaths lazily lists the two sections, and
 * DefineCommands adds create, delete and open commands.
 */
namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;
	
	
	[Serializable]
	public class CDA_ABSENCE_CONTACTS_INFECTIOUS : CDA_DOCUMENT
	{
		public const string aCdaAbsenceContactsInfectiousID = "CdaAbsenceContactsInfectiousID";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionDocinfoAbsenceContactsInfectious = "CdaSectionDocinfoAbsenceContactsInfectious";
		public const string lCdaSectionLinkdocs = "CdaSectionLinkdocs";
	
		public const string ObjectDescription = "Справка об отсутствии контактов с инфекционными больными";
		
		public const string _Entity = "AKUZ.CDA_ABSENCE_CONTACTS_INFECTIOUS";
		
        /// <summary>
        /// These path steps reuse the string names; the steps of this and other entity classes are
        /// chained in GetRequiredAttributes.
        /// </summary>
        public static readonly StepString siaCdaAbsenceContactsInfectiousID = new StepString("CdaAbsenceContactsInfectiousID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaSectionDocinfoAbsenceContactsInfectious = new StepString("CdaSectionDocinfoAbsenceContactsInfectious");
		public static readonly StepString silCdaSectionLinkdocs = new StepString("CdaSectionLinkdocs");

	
		public CDA_ABSENCE_CONTACTS_INFECTIOUS()
			: base("AKUZ.CDA_ABSENCE_CONTACTS_INFECTIOUS")
		{
		}
		
		protected CDA_ABSENCE_CONTACTS_INFECTIOUS(String DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_ABSENCE_CONTACTS_INFECTIOUS(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		protected CDA_ABSENCE_CONTACTS_INFECTIOUS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// This factory hook returns a new instance of this concrete type from the same
		/// description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_ABSENCE_CONTACTS_INFECTIOUS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ABSENCE_CONTACTS_INFECTIOUS(this.DataName);
		}
		
		public GuidField CdaAbsenceContactsInfectiousID
		{
			get
			{
				return ((GuidField)(this.Fields[aCdaAbsenceContactsInfectiousID]));
			}
		}
		
		/// <summary>
		/// <para>Карта учета</para>
		/// </summary>
		public AKUZ.Entities.CN_CDA_ABSENCE_CONTACTS_INFECTIOUS CardNote
		{
			get
			{
				return ((AKUZ.Entities.CN_CDA_ABSENCE_CONTACTS_INFECTIOUS)(this.Fields[pCardNote].Value));
			}
			set
			{
				this.Fields[pCardNote].Value = value;
			}
		}
		
		/// <summary>
		/// <para>Секция документа</para>
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS CdaSectionDocinfoAbsenceContactsInfectious
		{
			get
			{
				return ((AKUZ.Entities.CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS)(this.Fields[lCdaSectionDocinfoAbsenceContactsInfectious].Value));
			}
			set
			{
				this.Fields[lCdaSectionDocinfoAbsenceContactsInfectious].Value = value;
			}
		}
		
		/// <summary>
		/// <para>Секция документа</para>
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_LINKDOCS CdaSectionLinkdocs
		{
			get
			{
				return ((AKUZ.Entities.CDA_SECTION_LINKDOCS)(this.Fields[lCdaSectionLinkdocs].Value));
			}
			set
			{
				this.Fields[lCdaSectionLinkdocs].Value = value;
			}
		}

		/// <summary>
		/// With no apartment, the lookup goes through BaseObject.GetInstance; otherwise it goes
		/// through the apartment. Both are keyed by _Entity.
		/// </summary>
		public static AKUZ.Entities.CDA_ABSENCE_CONTACTS_INFECTIOUS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return ((AKUZ.Entities.CDA_ABSENCE_CONTACTS_INFECTIOUS)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
			else
				return ((AKUZ.Entities.CDA_ABSENCE_CONTACTS_INFECTIOUS)(apartment.GetInstance(_Entity, isNew)));
		}
		
		public static AKUZ.Entities.CDA_ABSENCE_CONTACTS_INFECTIOUS GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return ((AKUZ.Entities.CDA_ABSENCE_CONTACTS_INFECTIOUS)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
			else
				return ((AKUZ.Entities.CDA_ABSENCE_CONTACTS_INFECTIOUS)(apartment.GetInstance(_Entity, primaryKey)));
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var list = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				list.Add(silCdaSectionDocinfoAbsenceContactsInfectious);
				// This multi-step path runs from this object through CardNote, then
				// AMBULANCE_CARD_RECORD.AmbulanceCard, AMBULANCE_CARD.Patient and
				// PATIENT.PolicyOMS, and ends at the PolicyForm choice. Each step comes from the
				// class at that point of the chain, so the steps must stay in this order.
				list.Add(new PriteTra.Expression.Path(CDA_ABSENCE_CONTACTS_INFECTIOUS.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
				list.Add(new PriteTra.Expression.Path(CDA_ABSENCE_CONTACTS_INFECTIOUS.sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo));
			}
			return list;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
            var validateErrors = base.InternalValidate(context);
			// The section is read by path through GetAttribute rather than through the typed
			// property. A null result records the missing-section message under the section's
			// path.
			if (GetAttribute(silCdaSectionDocinfoAbsenceContactsInfectious) == null)
			{
				validateErrors[this, silCdaSectionDocinfoAbsenceContactsInfectious] = "Секция \"Сведения о документе\" обязательна к заполнению";
			}
			// CardNote is dereferenced with no null check here and in the payment-source check
			// below, so it must be set before validation runs. When the ambulance card is set, its
			// Patient is dereferenced as well.
			if (CardNote.AmbulanceCard != null)
			{
			// The policy is fetched by path and cast with "as", so a missing policy and a value of
			// another type both give null and fall into the else branch.
			var oms_policy = CardNote.AmbulanceCard.Patient.GetAttribute(new PriteTra.Expression.Path(PATIENT.sipPolicyOMS)) as OMS_POLICY;
				if (oms_policy != null)
				{
					// The form is tested through the IsNull of the ObjectField_ base rather than
					// by comparing a value.
					if (((PriteTra.Common.Fields.ObjectField_)oms_policy.PolicyForm).IsNull)
					{
						// Both policy messages are keyed to the CardNote's AmbulanceCard step, not
						// to the policy. For example, a patient with a policy but no form gets the
						// missing-form message, and a patient with no policy gets the
						// missing-policy message.
						validateErrors[CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = "У пациента не указан вид полиса ОМС!";
					}
				}
				else
				{
					validateErrors[CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = "У пациента не указан полис ОМС!";
				}

			}
			// This check runs whether or not an ambulance card exists, and its message is placed
			// on the card note's payment-source section.
			if (CardNote.CdaPaymentSourceInfo == null)
			{
				validateErrors[CardNote, CARD_NOTE.silCdaPaymentSourceInfo] = "Необходимо заполнить сведения об источнике оплаты в разделе \"Дополнительная информация\"";
			}

			return validateErrors;
		}

		/// <summary>
		/// Adds the same three commands as the other document types: create through a list-create
		/// process, delete, and open form as the default command.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}

		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on first read and cached in the inherited field, so later
				// reads return the same two-section list.
				if (cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionDocinfoAbsenceContactsInfectious
						,silCdaSectionLinkdocs
					};
				return cdaSectionsPaths;
			}
		}
	}
}
