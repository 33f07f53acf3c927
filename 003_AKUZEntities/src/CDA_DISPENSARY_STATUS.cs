using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using EHR.Entities;
using OBSC.Entities;
using PHARM.Entities;
using VMP.Entities;
using SELSARIA.Entities;
using FIAS.Entities;
using STOR.Entities;
namespace AKUZ.Entities
{
	// ------------------------------------------------ Data

	/// <summary>
	/// Сведения о состоянии на учете в диспансере
	/// </summary>
	[Serializable]
	public class CDA_DISPENSARY_STATUS : CDA_DOCUMENT
	{
		#region Constants

#region синонимы для атрибутов и свойств

		/// <summary>
		/// CdaDispensaryStatusID
		/// </summary>
		public new const string aCdaDispensaryStatusID = "CdaDispensaryStatusID";
		/// <summary>
		/// CardNote
		/// </summary>
		public new const string pCardNote = "CardNote";
		/// <summary>
		/// CdaSectionDocinfoDispStatus
		/// </summary>
		public new const string lCdaSectionDocinfoDispStatus = "CdaSectionDocinfoDispStatus";
		/// <summary>
		/// CdaSectionLinkdocs
		/// </summary>
		public new const string lCdaSectionLinkdocs = "CdaSectionLinkdocs";
		#endregion синонимы для атрибутов и свойств
		/// <summary>
		/// Справка о состоянии на учете в диспансере
		/// </summary>
		public new const string ObjectDescription = "Справка о состоянии на учете в диспансере"; //_export
		/// <summary>
		/// Сведения о состоянии на учете в диспансере
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_DISPENSARY_STATUS"; //_export
		#endregion Constants
		#region Initialize and deInitialize
		/// <summary>
		/// Initialize new instance of CDA_DISPENSARY_STATUS with default commands
		/// </summary>
		public CDA_DISPENSARY_STATUS()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Initialize new instance of CDA_DISPENSARY_STATUS with default commands
		/// </summary>
		protected CDA_DISPENSARY_STATUS(string DataName)
			: base(DataName)
		{
		}



		/// <summary>
		/// Initialize specified instance of CDA_DISPENSARY_STATUS with default commands
		/// </summary>.
		protected CDA_DISPENSARY_STATUS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Restore CDA_DISPENSARY_STATUS from serialization data
		/// </summary>
		protected CDA_DISPENSARY_STATUS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion Initialize and deInitialize
		#region KernelGetObject
		/// <summary>
		/// Create specified object
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook for a stored record with the given key. It returns this type, so loaded
			// documents expose CardNote and the section pointers.
			return new CDA_DISPENSARY_STATUS(od, apartment, pkValue);
		}

		/// <summary>
		/// Create new object
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName for new objects made from this one.
			return new CDA_DISPENSARY_STATUS(DataName);
		}
		#endregion KernelGetObject

		#region Properties for attributes
		/// <summary>
		/// CdaDispensaryStatusID field
		/// </summary>
		public GuidField CdaDispensaryStatusID
		{
			get { return (GuidField)Fields[aCdaDispensaryStatusID]; }
		}
		#endregion Properties for attributes

		#region Properties for pointers
		/// <summary>
		/// CardNote pointer field
		/// </summary>
		public CN_CDA_DISPENSARY_STATUS CardNote
		{
			// CardNote anchors both the policy checks and the payment check in InternalValidate.
			get { return (CN_CDA_DISPENSARY_STATUS)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		/// <summary>
		/// CdaSectionDocinfoDispStatus pointer field
		/// </summary>
		public CDA_SECTION_DOCINFO_DISP_STATUS CdaSectionDocinfoDispStatus
		{
			get { return (CDA_SECTION_DOCINFO_DISP_STATUS)Fields[lCdaSectionDocinfoDispStatus].Value; }
			set { Fields[lCdaSectionDocinfoDispStatus].Value = value; }
		}
		/// <summary>
		/// CdaSectionLinkdocs pointer field
		/// </summary>
		public CDA_SECTION_LINKDOCS CdaSectionLinkdocs
		{
			get { return (CDA_SECTION_LINKDOCS)Fields[lCdaSectionLinkdocs].Value; }
			set { Fields[lCdaSectionLinkdocs].Value = value; }
		}
		#endregion Properties for pointers
		#region Creators
		/// <summary>
		/// Make instance of data from objects factory
		/// </summary>
		public static CDA_DISPENSARY_STATUS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DISPENSARY_STATUS)CDA_DISPENSARY_STATUS.GetInstance(_Entity, isNew);
				
			return (CDA_DISPENSARY_STATUS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Make instance of data from objects cache
		/// </summary>
		public static CDA_DISPENSARY_STATUS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DISPENSARY_STATUS)CDA_DISPENSARY_STATUS.GetInstance(_Entity, primaryKey);
				
			return (CDA_DISPENSARY_STATUS)apartment.GetInstance(_Entity, primaryKey);
		
		}


		#endregion Creators

		#region Get required attributes and properties
		/// <summary>
		/// Get attributes list that used in internal rules
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection cs = base.GetRequiredAttributes(context);

			// Extra paths are added only for validation. Each one mirrors a value that
			// InternalValidate reads.
			if (context is ValidationContext)
			{
				// The document-info section is mandatory and is checked by this same path.
				cs.Add(silCdaSectionDocinfoDispStatus);
				// Preloads the chain card note, ambulance card, patient, OMS policy, policy form.
				// This is the exact route the policy checks walk.
				cs.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
				// Payment source info on the card note. It is checked whether or not an ambulance
				// card is present.
				cs.Add(new Path(sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo));
				
			}

			return cs;
		}
		#endregion Get required attributes and properties
		#region Internal rules
		/// <summary>
		/// InternalValidate
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection errs = base.InternalValidate(context);
			// Reads the section through the path rather than the typed property. A null result
			// means the section is absent.
			if (this.GetAttribute(silCdaSectionDocinfoDispStatus) == null)
				errs[this, silCdaSectionDocinfoDispStatus] = "Секция \"Сведения о документе\" обязательна к заполнению";
			// Policy checks run only when the card note has an ambulance card. Without one, no
			// policy error is raised.
			if (CardNote.AmbulanceCard != null)
			{
				// The as cast yields null both when no policy is set and when the value is not an
				// OMS_POLICY. Either case is reported as a missing policy.
				OMS_POLICY op = CardNote.AmbulanceCard.Patient.GetAttribute(new Path(PATIENT.sipPolicyOMS)) as OMS_POLICY;
				if (op != null)
				{
			    	// A policy that exists but has an empty form gets its own message. Both policy
			    	// errors attach to the card note's ambulance card path, not to the policy.
			    	if (op.PolicyForm.IsNull)
						errs[CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = "У пациента не указан вид полиса ОМС!";
				}
				else
					errs[CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = "У пациента не указан полис ОМС!";
			}
			// Outside the ambulance card branch. A card note without payment source info always
			// fails validation.
			if (CardNote.CdaPaymentSourceInfo == null)
				errs[CardNote, CARD_NOTE.silCdaPaymentSourceInfo] = "Необходимо заполнить сведения об источнике оплаты в разделе \"Дополнительная информация\"";

			return errs;
		}
		#endregion Internal rules


		#region Commands
		/// <summary>
		/// Define entity commands.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			// NewObjectCommand
			collection.AddToAll(ProcessCommand.CreateForEntity
			(
				BaseObject.NewObjectCommandName,
				ListCreateProcess.Create(DataName, true, context)
			), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");

			// DeleteObjectCommand
			collection.AddToAll(ProcessCommand.CreateForObject
			(
				BaseObject.DeleteObjectCommandName,
				"COMMAND_DELETE",
				ProcessCommandPurpose.Delete
			), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);

			// OpenFormCommand
			collection.AddToAll(ProcessCommand.CreateForObjectDefault
			(
				BaseObject.OpenFormCommandName,
				PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context),
				ProcessCommandPurpose.Open
			), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");


		}

		#endregion Commands

		#region Related Objects
	
		/// <summary>
		/// Gets linked sections (that included into this document).
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on first read and reused afterwards. Its order is document
				// info first, then linked documents.
				if (cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList()
					{
						silCdaSectionDocinfoDispStatus, 
						silCdaSectionLinkdocs, };
				return cdaSectionsPaths;
			}
		
		}


		#endregion Related Objects
		#region Static accessors for attributes (can be used in paths)
		/// <summary>
		/// CdaDispensaryStatusID.
		/// </summary>
		public static readonly StepString siaCdaDispensaryStatusID = new StepString("CdaDispensaryStatusID");
		#endregion Static accessors for attributes (can be used in paths)
		#region Static accessors for pointers (can be used in paths)
		/// <summary>
		/// CardNote.
		/// </summary>
		public static readonly StepString sipCardNote = new StepString("CardNote");
		#endregion Static accessors for pointers (can be used in paths)
		#region Static accessors for list pointers (can be used in paths)
		/// <summary>
		/// CdaSectionDocinfoDispStatus.
		/// </summary>
		public static readonly StepString silCdaSectionDocinfoDispStatus = new StepString("CdaSectionDocinfoDispStatus");
		/// <summary>
		/// CdaSectionLinkdocs.
		/// </summary>
		public static readonly StepString silCdaSectionLinkdocs = new StepString("CdaSectionLinkdocs");
		#endregion Static accessors for list pointers (can be used in paths)

	}
}
