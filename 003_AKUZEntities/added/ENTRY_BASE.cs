using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class ENTRY_BASE : AKUZDataObject
	{
		#region Attributes names
		public const string aEntryBaseID = "EntryBaseID";
		public const string aEntryDate = "EntryDate";
		public const string pResource = "Resource";
		public const string lTicket = "Ticket";
		public const string chEntryKind = "EntryKind";
		public const string chEntryPlace = "EntryPlace";
		public const string pCreatorUser = "CreatorUser";
		public const string aCreationDateTime = "CreationDateTime";
		#endregion

		#region Object description
		public const string ObjectDescription = "ENTRY_BASE";
		public const string _Entity = "AKUZ.ENTRY_BASE";
		#endregion

		#region Constructors
		public ENTRY_BASE() : base(_Entity)
		{
		}

		protected ENTRY_BASE(string DataName) : base(DataName)
		{
		}

		protected ENTRY_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ENTRY_BASE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ENTRY_BASE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ENTRY_BASE(DataName);
		}
		#endregion

		#region Fields
		public GuidField EntryBaseID
		{
			get { return (GuidField)Fields[aEntryBaseID]; }
		}

		/// <summary>When the entry was created (stamped by the server on the first save, with CreatorUser).</summary>
		public DateTimeField CreationDateTime
		{
			get { return (DateTimeField)Fields[aCreationDateTime]; }
		}

		public DateTimeField EntryDate
		{
			get { return (DateTimeField)Fields[aEntryDate]; }
		}

		public RESOURCE Resource
		{
			get { return (RESOURCE)Fields[pResource].Value; }
			set { Fields[pResource].Value = value; }
		}

		public TICKET Ticket
		{
			get { return (TICKET)Fields[lTicket].Value; }
			set { Fields[lTicket].Value = value; }
		}

		public ChoiceField EntryKind
		{
			get { return (ChoiceField)Fields[chEntryKind]; }
		}

		public ChoiceField EntryPlace
		{
			get { return (ChoiceField)Fields[chEntryPlace]; }
		}

		public USERS CreatorUser
		{
			get { return (USERS)Fields[pCreatorUser].Value; }
			set { Fields[pCreatorUser].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static ENTRY_BASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ENTRY_BASE)BaseObject.GetInstance(_Entity, isNew) : (ENTRY_BASE)apartment.GetInstance(_Entity, isNew);
		}

		public static ENTRY_BASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ENTRY_BASE)BaseObject.GetInstance(_Entity, primaryKey) : (ENTRY_BASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEntryBaseID = new StepString(aEntryBaseID);
		public static readonly StepString siaEntryDate = new StepString(aEntryDate);
		public static readonly StepString sipResource = new StepString(pResource);
		public static readonly StepString silTicket = new StepString(lTicket);
		public static readonly StepString sichEntryKind = new StepString(chEntryKind);
		public static readonly StepString sichEntryPlace = new StepString(chEntryPlace);
		public static readonly StepString sipCreatorUser = new StepString(pCreatorUser);
		public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
		#endregion

		#region Nested types
		/// <summary>
		/// The codes of EntryPlace (where an entry was made; ENTRY_HISTORY.DeletePlace takes the same codes for where it
		/// was deleted). 1, 2, 5, 6, 7 and 9 are read off the tree; the rest: value ours, the tree gives none.
		/// </summary>
		public enum OperatorEntryPlace
		{
			/// <summary>The registry (the operator's screens: "registry", "operator_event_form").</summary>
			Registry = 1,
			/// <summary>A remote entry (the server's remote booking: "удаленка").</summary>
			RemoteWeb = 2,
			/// <summary>Value ours: the tree gives none.</summary>
			UniversalClient = 3,
			/// <summary>The mobile channel (value ours: the tree gives none).</summary>
			Mobile = 4,
			/// <summary>By a call (the call center; RegistryClientModule deletes with 5 when EntryByCall).</summary>
			Callcenter = 5,
			/// <summary>Through the portal of public services.</summary>
			OnlineBooking = 6,
			/// <summary>From the ambulance, the doctor's side ("Из амбулатории").</summary>
			Doctor = 7,
			/// <summary>Value ours: the tree gives none.</summary>
			ZooreaClient = 8,
			/// <summary>Through the personal account of the portal (the server counts it with 6 as the portal's).</summary>
			PersonalAccount = 9,
			/// <summary>Value ours: the tree gives none.</summary>
			StationocatCard = 10,
			/// <summary>Value ours: the tree gives none.</summary>
			RegisteryLink = 11,
			/// <summary>Another place: the dispensary plan entry that the federal booking service makes
			/// (ErWebServiceManager.3). Value ours: the tree gives none.</summary>
			Other = 12,
			/// <summary>A regional portal's booking after the patient's identification (ErWebServiceManager.3 then
			/// searches the patient without a policy). Value ours: the tree gives none.</summary>
			RegByIdentification = 13,
			/// <summary>The territorial fund's NetMIS booking (ErWebServiceManager.4 offers it the resources of
			/// Permission.NetMISFoms). Value ours: the tree gives none.</summary>
			NetMIS_E4DMZ = 14,
			/// <summary>At the medical organisation's request: CSRD16Holder cancels a check-up entry with it (named
			/// there ENTRYBASE_CANCEL_REASON.LPU_request). Value ours: the tree gives none.</summary>
			LpuRequest = 15,
			/// <summary>The entry that a hospital's route makes by itself when the route requires one (MainHospitalForm).
			/// Value ours: no file gives the value.</summary>
			CarPoint = 16,
			/// <summary>The user's workplace: the entry deleted from the registry form (DoRegistryForm). Value ours: no file gives
			/// the value.</summary>
			WorkingPlace = 17
		}

		/// <summary>
		/// The outcome of an entry to a ticket, one member per meaning (the server's registration holders set it, the
		/// client forms show it).
		/// </summary>
		public enum EntryResult
		{
			Undefined,
			Success,
			Error,
			TicketNotFound,
			/// <summary>The ticket is already taken.</summary>
			TicketExists,
			TicketDeleted,
			TicketWasPast,
			/// <summary>The patient already has an entry to this specialist.</summary>
			DuplicateEntry,
			/// <summary>The patient's entry limit for the day is used up.</summary>
			ByLimit,
			AgeMismatch,
			/// <summary>The patient's age does not fit the profile of the medical organization.</summary>
			LPUTypeOld,
			CANCELED,
			CostChanged,
			DateUnavailable,
			IncorrectEntryDay,
			WorkDayClosed
		}

		/// <summary>
		/// The data of an entry made through the federal registry (FER) or OBMEREX for a ticket.
		/// </summary>
		[Serializable]
		public class FedRegEntryData
		{
			public string Token { get; set; }
			public string ServiceTypeID { get; set; }
			public string SlotID { get; set; }
			public string Surname { get; set; }
			public string Name { get; set; }
			public string Patronymic { get; set; }
			public string Phone { get; set; }
			public string ClientID { get; set; }
			public string FerResourceID { get; set; }
			public string FerServiceTypeID { get; set; }
			public string FerSlotID { get; set; }
			public string Gender { get; set; }
			public DateTime Birthday { get; set; }
			public string ObmerexUser { get; set; }
			public string ObmerexPass { get; set; }
			public string ObmerexPatientID { get; set; }
			public string ObmerexResourceID { get; set; }
			public string ObmerexServiceID { get; set; }
		}

		/// <summary>
		/// One entry of a group save (RegistrationEntryHolder): what is booked, for whom, and how it went.
		/// </summary>
		[Serializable]
		public class EntryInfo
		{
			public WAITING_LIST WaitingList { get; set; }
			public RESOURCE Resource { get; set; }
			public ENTRY_AMBULANCE Entry { get; set; }
			public FedRegEntryData FerData { get; set; }
			public string MedicalServiceCode { get; set; }
			public Guid AmbulanceCardID { get; set; }
			public int? PostID { get; set; }
			public TICKET Ticket { get; set; }
			public EntryResult Result { get; set; }
			public string Error { get; set; }
		}
		#endregion
	}
}
