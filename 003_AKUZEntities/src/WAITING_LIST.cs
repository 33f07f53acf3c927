/*
 * Defines the waiting-list entity, whose values live in the inherited Fields collection and are
 * reached through name constants and typed wrapper properties for plain, choice, reference and
 * child-list fields. Objects come from the GetInstance factories, which go through an Apartment
 * when one is given, and the framework builds instances through the KernelGetObject overrides.
 * Initialize fills the defaults, including the creator, the creation time, status 0 and a
 * generated number. GetRequiredAttributes lists, per context, the paths that InternalValidate and
 * GetStyle read. Status drives both the Is* flags and the colour that GetStyle returns.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
namespace AKUZ.Entities
{
	[Serializable]
	public class WAITING_LIST : AKUZDataObject
	{
		#region Атрибуты
		/// <summary>
		/// Each attribute is named twice with the same text. The const string is the key used with
		/// the Fields indexer in the typed properties. The StepString is the path form passed to
		/// GetAttribute, GetRequiredAttributes and the validation error collection. Changing one
		/// without the other breaks either the property lookup or the path lookup.
		/// </summary>
		public const string aWaitingListID = "WaitingListID";
		public static readonly StepString siaWaitingListID = new StepString("WaitingListID");
		public const string aCreationDateTime = "CreationDateTime";
		public static readonly StepString siaCreationDateTime = new StepString("CreationDateTime");
		public const string aDateFrom = "DateFrom";
		public static readonly StepString siaDateFrom = new StepString("DateFrom");
		public const string aDateTo = "DateTo";
		public static readonly StepString siaDateTo = new StepString("DateTo");
		public const string aTimeFrom = "TimeFrom";
		public static readonly StepString siaTimeFrom = new StepString("TimeFrom");
		public const string aTimeTo = "TimeTo";
		public static readonly StepString siaTimeTo = new StepString("TimeTo");
		public const string aEmail = "Email";
		public static readonly StepString siaEmail = new StepString("Email");
		public const string aComplaint = "Complaint";
		public static readonly StepString siaComplaint = new StepString("Complaint");
		public const string aPhone = "Phone";
		public static readonly StepString siaPhone = new StepString("Phone");
		public const string aEnableAutoRec = "EnableAutoRec";
		public static readonly StepString siaEnableAutoRec = new StepString("EnableAutoRec");
		public const string aNumber = "Number";
		public static readonly StepString siaNumber = new StepString("Number");
		#endregion
		#region Выборы
		/// <summary>
		/// These are choice field names; the integers each choice may hold are the constants of the
		/// nested _EntryPlace, _Status, _PreferredWeek and _NotificationType classes below.
		/// </summary>
		public const string chEntryPlace = "EntryPlace";
		public static readonly StepString sichEntryPlace = new StepString("EntryPlace");
		public const string chStatus = "Status";
		public static readonly StepString sichStatus = new StepString("Status");
		public const string chPreferredWeek = "PreferredWeek";
		public static readonly StepString sichPreferredWeek = new StepString("PreferredWeek");
		public const string chNotificationType = "NotificationType";
		public static readonly StepString sichNotificationType = new StepString("NotificationType");
		#endregion
		#region Ссылки
		/// <summary>
		/// Two of these references get no read-write property here: LastCall is exposed read-only,
		/// and ActiveEntryAmbulance is reached only as a path, in GetRequiredAttributes and
		/// GetStyle.
		/// </summary>
		public const string pCreatorUser = "CreatorUser";
		public static readonly StepString sipCreatorUser = new StepString("CreatorUser");
		public const string pAmbulanceCard = "AmbulanceCard";
		public static readonly StepString sipAmbulanceCard = new StepString("AmbulanceCard");
		public const string pEntryAmbulance = "EntryAmbulance";
		public static readonly StepString sipEntryAmbulance = new StepString("EntryAmbulance");
		public const string pSpeciality = "Speciality";
		public static readonly StepString sipSpeciality = new StepString("Speciality");
		public const string pResource = "Resource";
		public static readonly StepString sipResource = new StepString("Resource");
		public const string pBranch = "Branch";
		public static readonly StepString sipBranch = new StepString("Branch");
		public const string pAmbulanceEvent = "AmbulanceEvent";
		public static readonly StepString sipAmbulanceEvent = new StepString("AmbulanceEvent");
		public const string pLastCall = "LastCall";
		public static readonly StepString sipLastCall = new StepString("LastCall");
		public const string pDispanserisationPresence = "DispanserisationPresence";
		public static readonly StepString sipDispanserisationPresence = new StepString("DispanserisationPresence");
		public const string pActiveEntryAmbulance = "ActiveEntryAmbulance";
		public static readonly StepString sipActiveEntryAmbulance = new StepString("ActiveEntryAmbulance");
		public const string pRemoteEntry = "RemoteEntry";
		public static readonly StepString sipRemoteEntry = new StepString("RemoteEntry");
		#endregion
		#region Дочерние
		public const string cWaitingListCalls = "WaitingListCalls";
		public static readonly StepString sicWaitingListCalls = new StepString("WaitingListCalls");
		#endregion
		public const string ObjectDescription = "Лист ожидания";
		/// <summary>
		/// Passed to the base constructor and to every GetInstance call, so it must match the
		/// entity name the framework knows this type by.
		/// </summary>
		public const string _Entity = "AKUZ.WAITING_LIST";
		public WAITING_LIST() : base(_Entity) { }
		protected WAITING_LIST(string DataName) : base(DataName) { }
		/// <summary>
		/// Reached through KernelGetObject below rather than called directly, since it is
		/// protected.
		/// </summary>
		protected WAITING_LIST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected WAITING_LIST(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Factory hooks that let base-class code create objects of this concrete type; the second
		/// reuses this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new WAITING_LIST(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new WAITING_LIST(this.DataName);
		}
		
		/// <summary>
		/// Each typed property casts the field stored under its name; if the field has another
		/// type, the cast throws InvalidCastException.
		/// </summary>
		public GuidField WaitingListID
		{
			get
			{
				return (GuidField)this.Fields[aWaitingListID];
			}
		}
		
		public DateTimeField CreationDateTime
		{
			get
			{
				return (DateTimeField)this.Fields[aCreationDateTime];
			}
		}
		
		public DateTimeField DateFrom
		{
			get
			{
				return (DateTimeField)this.Fields[aDateFrom];
			}
		}
		
		public DateTimeField DateTo
		{
			get
			{
				return (DateTimeField)this.Fields[aDateTo];
			}
		}
		
		/// <summary>
		/// TimeFrom and TimeTo are whole DateTime values, and InternalValidate compares them in
		/// full, so any date part they carry also affects the comparison.
		/// </summary>
		public DateTimeField TimeFrom
		{
			get
			{
				return (DateTimeField)this.Fields[aTimeFrom];
			}
		}
		
		public DateTimeField TimeTo
		{
			get
			{
				return (DateTimeField)this.Fields[aTimeTo];
			}
		}
		
		public StringField Email
		{
			get
			{
				return (StringField)this.Fields[aEmail];
			}
		}
		
		public StringField Complaint
		{
			get
			{
				return (StringField)this.Fields[aComplaint];
			}
		}
		
		public StringField Phone
		{
			get
			{
				return (StringField)this.Fields[aPhone];
			}
		}
		
		public BoolField EnableAutoRec
		{
			get
			{
				return (BoolField)this.Fields[aEnableAutoRec];
			}
		}
		
		public IntField Number
		{
			get
			{
				return (IntField)this.Fields[aNumber];
			}
		}
		
		/// <summary>
		/// Values 0 to 8; Initialize stores 0.
		/// </summary>
		public static class _EntryPlace
		{
			public const int _0 = 0;
			
			public const int _1 = 1;
			
			public const int _2 = 2;
			
			public const int _3 = 3;
			
			public const int _4 = 4;
			
			public const int _5 = 5;
			
			public const int _6 = 6;
			
			public const int _7 = 7;
			
			public const int _8 = 8;
		}
		
		public ChoiceField EntryPlace
		{
			get
			{
				return (ChoiceField)this.Fields[chEntryPlace];
			}
		}
		
		/// <summary>
		/// Values 0 to 4. Each is tested by one Is* property at the end of the class; 0 is the
		/// value Initialize sets and the one IsCreated checks.
		/// </summary>
		public static class _Status
		{
			public const int _0 = 0;
			
			public const int _1 = 1;
			
			public const int _2 = 2;
			
			public const int _3 = 3;
			
			public const int _4 = 4;
		}
		
		public ChoiceField Status
		{
			get
			{
				return (ChoiceField)this.Fields[chStatus];
			}
		}
		
		/// <summary>
		/// Every constant is a distinct power of two; Initialize stores 0, which is none of them.
		/// </summary>
		public static class _PreferredWeek
		{
			public const int _1 = 1;
			
			public const int _2 = 2;
			
			public const int _4 = 4;
			
			public const int _8 = 8;
			
			public const int _16 = 16;
			
			public const int _32 = 32;
			
			public const int _64 = 64;
		}
		
		public ChoiceField PreferredWeek
		{
			get
			{
				return (ChoiceField)this.Fields[chPreferredWeek];
			}
		}
		
		/// <summary>
		/// Also powers of two; Initialize stores 0 here as well.
		/// </summary>
		public static class _NotificationType
		{
			public const int _1 = 1;
			
			public const int _2 = 2;
			
			public const int _4 = 4;
		}
		
		public ChoiceField NotificationType
		{
			get
			{
				return (ChoiceField)this.Fields[chNotificationType];
			}
		}
		
		/// <summary>
		/// Reference properties write and read the related object through the field's Value; the
		/// getter casts, so a stored object of another type throws InvalidCastException.
		/// </summary>
		public USERS CreatorUser
		{
			set
			{
				this.Fields[pCreatorUser].Value = value;
			}
			
			get
			{
				return (USERS)this.Fields[pCreatorUser].Value;
			}
		}
		
		public AMBULANCE_CARD AmbulanceCard
		{
			set
			{
				this.Fields[pAmbulanceCard].Value = value;
			}
			
			get
			{
				return (AMBULANCE_CARD)this.Fields[pAmbulanceCard].Value;
			}
		}
		
		public ENTRY_AMBULANCE EntryAmbulance
		{
			set
			{
				this.Fields[pEntryAmbulance].Value = value;
			}
			
			get
			{
				return (ENTRY_AMBULANCE)this.Fields[pEntryAmbulance].Value;
			}
		}
		
		public SPECIALITY Speciality
		{
			set
			{
				this.Fields[pSpeciality].Value = value;
			}
			
			get
			{
				return (SPECIALITY)this.Fields[pSpeciality].Value;
			}
		}
		
		public RESOURCE Resource
		{
			set
			{
				this.Fields[pResource].Value = value;
			}
			
			get
			{
				return (RESOURCE)this.Fields[pResource].Value;
			}
		}
		
		public BRANCH Branch
		{
			set
			{
				this.Fields[pBranch].Value = value;
			}
			
			get
			{
				return (BRANCH)this.Fields[pBranch].Value;
			}
		}
		
		public AMBULANCE_EVENT AmbulanceEvent
		{
			set
			{
				this.Fields[pAmbulanceEvent].Value = value;
			}
			
			get
			{
				return (AMBULANCE_EVENT)this.Fields[pAmbulanceEvent].Value;
			}
		}
		
		public DISPANSERISATION_PRESENCE DispanserisationPresence
		{
			set
			{
				this.Fields[pDispanserisationPresence].Value = value;
			}
			
			get
			{
				return (DISPANSERISATION_PRESENCE)this.Fields[pDispanserisationPresence].Value;
			}
		}
		
		public REMOTE_ENTRY RemoteEntry
		{
			set
			{
				this.Fields[pRemoteEntry].Value = value;
			}
			
			get
			{
				return (REMOTE_ENTRY)this.Fields[pRemoteEntry].Value;
			}
		}
		
		public ChildList WaitingListCalls
		{
			get
			{
				return (ChildList)this.Fields[cWaitingListCalls];
			}
		}
		
		/// <summary>
		/// There is no setter; the value can only be read here.
		/// </summary>
		public WAITING_LIST_CALL LastCall
		{
			get
			{
				return (WAITING_LIST_CALL)this.Fields[pLastCall].Value;
			}
		}
		
		/// <summary>
		/// With no apartment the static BaseObject factory is used, otherwise the apartment's own.
		/// A call with no arguments or with a bool binds to this overload, and any other argument
		/// binds to the primary-key overload below.
		/// </summary>
		public static WAITING_LIST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (WAITING_LIST)BaseObject.GetInstance(_Entity, isNew);
			else
				return (WAITING_LIST)apartment.GetInstance(_Entity, isNew);
		}
		
		public static WAITING_LIST GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (WAITING_LIST)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (WAITING_LIST)apartment.GetInstance(_Entity, primaryKey);
		}
		
		protected override void Initialize()
		{
			base.Initialize();
			// Creator and creation time come from LocalConfiguration, so a new list records
			// whoever creates it and when.
			this.CreatorUser = LocalConfiguration.CurrentUser;
			this.CreationDateTime.Value = LocalConfiguration.GetDateTime();
			this.Status.Value = WAITING_LIST._Status._0;
			this.EntryPlace.Value = WAITING_LIST._EntryPlace._0;
			this.EnableAutoRec.Value = false;
			// Zero is not one of the _PreferredWeek constants.
			this.PreferredWeek.Value = 0;
			// The sequence key is "WaitingList_" followed by the current year, so numbers are
			// generated under a separate key each calendar year.
			this.Number.Value = GEN_NUMBERS.GenerateNumber(_Entity, "WaitingList_" + LocalConfiguration.GetDateTime().Year.ToString(), null);
			this.NotificationType.Value = 0;
		}
		
		/// <summary>
		/// These paths match the attributes that the code below reads in each context. Validation
		/// reads the two date ranges and the phone. Styling reads the creation time, the status,
		/// the entry and the ID of the active entry.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) 
		{ 
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				result.Add(siaDateFrom);
				result.Add(siaDateTo);
				result.Add(siaTimeFrom);
				result.Add(siaTimeTo);
				result.Add(siaPhone);
			}
			else if (context is PriteTra.StyleContext)
			{
				result.Add(siaCreationDateTime);
				result.Add(sichStatus);
				result.Add(sipEntryAmbulance);
				// This is a two-step path from the ActiveEntryAmbulance reference to ENTRY_BASE's
				// ID attribute, which is how GetStyle's check for an active entry can be served.
				result.Add(new PriteTra.Expression.Path(sipActiveEntryAmbulance, ENTRY_BASE.siaEntryBaseID));
			}
			return result; 
		}
		
		/// <summary>
		/// A range is checked only when both of its ends are set, and the phone is always checked.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			
			// Даты
			if (!this.DateFrom.IsNull && !this.DateTo.IsNull && this.DateFrom.Value > this.DateTo.Value)
			{
				// Because the time check sits in the else branch, at most one range error is
				// recorded. When the dates are inverted, inverted times are not reported until the
				// dates are corrected.
				result[this, siaDateFrom] = "Дата начала больше даты окончания";
			}
			
			// Время
			else if (!this.TimeFrom.IsNull && !this.TimeTo.IsNull && this.TimeFrom.Value > this.TimeTo.Value)
			{
				result[this, siaTimeFrom] = "Время начала больше времени окончания";
			}
			
			// Проверка телефона
			if (String.IsNullOrEmpty(this.Phone.Value))
			{
				// String.IsNullOrEmpty treats both null and "" as missing, but a phone made only
				// of spaces passes.
				result[this, siaPhone] = "Укажите телефон";
			}
			
			return result;
		}
		
		/// <summary>
		/// The colour is chosen as follows. With an active entry the result is GREEN. With status 0
		/// and more than 14 days since creation it is RED; for example, a list created on day 1 and
		/// checked on day 16 is RED. Any other status gives GRAY. A status-0 list that is still
		/// within 14 days falls through to base.GetStyle, as do all other style types.
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			switch (styleType)
			{
				case "COLOR_TYPE" :
					// Если записан на прием
					if (this.GetAttribute(sipActiveEntryAmbulance) != null) { return "GREEN"; }
					
					// В очереди
					else if (this.IsCreated)
					{
						// Просрочен
						if (LocalConfiguration.GetDateTime() > this.CreationDateTime.Value.AddDays(14)) { return "RED"; }
					}
					
					// Иначе серый
					else { return "GRAY"; }
				// This point is reached only by status 0 within the 14 days, and the break hands
				// that case to the base.
				break;
				
			}
			return base.GetStyle(styleType, context);
		}
		
		/// <summary>
		/// This adds no commands and does not call the base, so the collection is left exactly as
		/// it was passed in.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
			
		}
		
		
		/// <summary>
		/// Each flag compares Status with one _Status constant, so at most one of the five is true.
		/// If Status holds any other value, none of them is.
		/// </summary>
		public bool IsCreated
		{
			get { return this.Status.Value == WAITING_LIST._Status._0; }
		}
		
		public bool IsProcessed
		{
			get { return this.Status.Value == WAITING_LIST._Status._1; }
		}
		
		public bool IsSucceeded
		{
			get { return this.Status.Value == WAITING_LIST._Status._2; }
		}
		
		public bool IsCanceled
		{
			get { return this.Status.Value == WAITING_LIST._Status._3; }
		}
		
		public bool IsRejected
		{
			get { return this.Status.Value == WAITING_LIST._Status._4; }
		}
		
		// Запись на прием
		public bool HasEntry
		{
			// This checks EntryAmbulance, while GetStyle checks ActiveEntryAmbulance, so the two
			// can disagree.
			get { return this.EntryAmbulance != null; }
		}
	}
}
