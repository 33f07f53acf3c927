/*
 * Defines a serializable entity whose values all live in the inherited Fields collection, keyed by
 * the string constants declared below. Each attribute property looks its field up by that key and
 * casts it to a typed wrapper, while the two pointer properties read and write the field's Value
 * as a related entity object. Instances come from the static GetInstance overloads, which pass the
 * entity name either to the inherited factory or to a given Apartment. Initialize clears the error
 * text and sets the registration choice, and GetStyle returns RED for COLOR_TYPE whenever that
 * error text is set.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
	public class LOCAL_REMOTE_ENTRY : AKUZDataObject
	{
		#region Field names
		/// <summary>
		/// Each a-prefixed constant must match the name of a field held in the inherited Fields
		/// collection, because the property below indexes Fields by exactly this string.
		/// </summary>
		public const string aLocalRemoteEntryID = "LocalRemoteEntryID";
		public const string aDoctorFIO = "DoctorFIO";
		public const string aSpeciality = "Speciality";
		public const string aTime = "Time";
		public const string aDate = "Date";
		public const string aPlace = "Place";
		public const string aSurgery = "Surgery";
		public const string aAddress = "Address";
		public const string aDivision = "Division";
		public const string aErrorStr = "ErrorStr";
		public const string aTicketID = "TicketID";
		public const string aProfile = "Profile";
		public const string aDateWeekDayName = "DateWeekDayName";
		public const string aDateStr = "DateStr";
		public const string aResourceID = "ResourceID";
		public const string aServiceCode = "ServiceCode";
		public const string aSpecServiceName = "SpecServiceName";
		public const string aErrorDetails = "ErrorDetails";
		public const string aWaitingListInfo = "WaitingListInfo";
		public const string aDateFrom = "DateFrom";
		public const string aDateTo = "DateTo";
		public const string aTimeFrom = "TimeFrom";
		public const string aTimeTo = "TimeTo";
		public const string aEmail = "Email";
		public const string aComplaint = "Complaint";
		public const string aPhone = "Phone";
		public const string aEntryPlace = "EntryPlace";
		public const string aStatus = "Status";
		public const string aEnableAutoRec = "EnableAutoRec";
		public const string aPreferredWeek = "PreferredWeek";
		public const string aNumber = "Number";
		public const string aNotificationType = "NotificationType";
		#endregion
		#region Choice field names
		/// <summary>
		/// Key of the single choice field, read through RegType as a ChoiceField rather than a
		/// plain typed field.
		/// </summary>
		public const string chRegType = "RegType";
		#endregion
		#region Pointer names
		/// <summary>
		/// Keys of pointer fields, whose Value holds a related entity object instead of a scalar.
		/// </summary>
		public const string pLocalRemoteDirection = "LocalRemoteDirection";
		public const string pRegistry = "Registry";
		#endregion
		#region Поля сущности (атрибуты и указатели)
		/// <summary>ЛокальнаяУдаленнаяЗапись</summary>
		public GuidField LocalRemoteEntryID
		{
			// Every attribute property follows this pattern: index Fields by the matching constant
			// and cast the result to the field type. The property returns the field wrapper
			// itself, so callers read or write the value through it, as Initialize does with
			// RegType.Value.
			get { return (GuidField)Fields[aLocalRemoteEntryID]; }
		}
		public StringField DoctorFIO
		{
			get { return (StringField)Fields[aDoctorFIO]; }
		}
		public StringField Speciality
		{
			get { return (StringField)Fields[aSpeciality]; }
		}
		public StringField Time
		{
			get { return (StringField)Fields[aTime]; }
		}
		public StringField Date
		{
			get { return (StringField)Fields[aDate]; }
		}
		public StringField Place
		{
			get { return (StringField)Fields[aPlace]; }
		}
		public StringField Surgery
		{
			get { return (StringField)Fields[aSurgery]; }
		}
		public StringField Address
		{
			get { return (StringField)Fields[aAddress]; }
		}
		public StringField Division
		{
			get { return (StringField)Fields[aDivision]; }
		}
		public StringField ErrorStr
		{
			get { return (StringField)Fields[aErrorStr]; }
		}
		public GuidField TicketID
		{
			get { return (GuidField)Fields[aTicketID]; }
		}
		/// <summary>Профиль</summary>
		public StringField Profile
		{
			get { return (StringField)Fields[aProfile]; }
		}
		/// <summary>День недели на русском языке</summary>
		public StringField DateWeekDayName
		{
			get { return (StringField)Fields[aDateWeekDayName]; }
		}
		/// <summary>Дата строкой</summary>
		public StringField DateStr
		{
			get { return (StringField)Fields[aDateStr]; }
		}
		public IntField ResourceID
		{
			get { return (IntField)Fields[aResourceID]; }
		}
		public StringField ServiceCode
		{
			get { return (StringField)Fields[aServiceCode]; }
		}
		public StringField SpecServiceName
		{
			get { return (StringField)Fields[aSpecServiceName]; }
		}
		public StringField ErrorDetails
		{
			get { return (StringField)Fields[aErrorDetails]; }
		}
		public StringField WaitingListInfo
		{
			get { return (StringField)Fields[aWaitingListInfo]; }
		}
		public DateTimeField DateFrom
		{
			get { return (DateTimeField)Fields[aDateFrom]; }
		}
		public DateTimeField DateTo
		{
			get { return (DateTimeField)Fields[aDateTo]; }
		}
		public DateTimeField TimeFrom
		{
			get { return (DateTimeField)Fields[aTimeFrom]; }
		}
		public DateTimeField TimeTo
		{
			get { return (DateTimeField)Fields[aTimeTo]; }
		}
		public StringField Email
		{
			get { return (StringField)Fields[aEmail]; }
		}
		public StringField Complaint
		{
			get { return (StringField)Fields[aComplaint]; }
		}
		public StringField Phone
		{
			get { return (StringField)Fields[aPhone]; }
		}
		public IntField EntryPlace
		{
			get { return (IntField)Fields[aEntryPlace]; }
		}
		public IntField Status
		{
			get { return (IntField)Fields[aStatus]; }
		}
		public BoolField EnableAutoRec
		{
			get { return (BoolField)Fields[aEnableAutoRec]; }
		}
		public IntField PreferredWeek
		{
			get { return (IntField)Fields[aPreferredWeek]; }
		}
		public IntField Number
		{
			get { return (IntField)Fields[aNumber]; }
		}
		public IntField NotificationType
		{
			get { return (IntField)Fields[aNotificationType]; }
		}
		public ChoiceField RegType
		{
			get { return (ChoiceField)Fields[chRegType]; }
		}
		public LOCAL_REMOTE_DIRECTION LocalRemoteDirection
		{
			// Casts the stored Value to the related entity type. A null Value gives null, and a
			// Value of any other type throws InvalidCastException.
			get { return (LOCAL_REMOTE_DIRECTION)Fields[pLocalRemoteDirection].Value; }
			// The value is written straight to the field, with no check in this class before the
			// write.
			set { Fields[pLocalRemoteDirection].Value = value; }
		}
		public REGISTRY Registry
		{
			get { return (REGISTRY)Fields[pRegistry].Value; }
			set { Fields[pRegistry].Value = value; }
		}
		#endregion
		#region Имя и описание сущности
		/// <summary>
		/// _Entity is the name both GetInstance overloads pass on, and it equals the literal given
		/// to the public constructor.
		/// </summary>
		public const string ObjectDescription = "Локальная удаленная запись";
		public const string _Entity = "AKUZ.LOCAL_REMOTE_ENTRY";
		#endregion
		//==========================================================
		
		#region Конструкторы и фабричные методы
		
		public LOCAL_REMOTE_ENTRY() : base("AKUZ.LOCAL_REMOTE_ENTRY") {}
		
		/// <summary>
		/// Forwards a data name to the base. KernelGetObject() uses this constructor to build a new
		/// instance carrying the current DataName.
		/// </summary>
		protected LOCAL_REMOTE_ENTRY(string DataName) : base(DataName) {}
		
		/// <summary>
		/// Builds an object bound to a description, an Apartment and a primary-key value. The
		/// matching KernelGetObject override calls it with those same three arguments.
		/// </summary>
		protected LOCAL_REMOTE_ENTRY(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}
		
		/// <summary>
		/// Deserialization constructor. The class declares no instance fields of its own, so
		/// forwarding to the base restores everything it holds.
		/// </summary>
		protected LOCAL_REMOTE_ENTRY(SerializationInfo info, StreamingContext context) : base(info,context) {}
		
		/// <summary>
		/// Both KernelGetObject overrides return this class, so inherited code that calls them gets
		/// a LOCAL_REMOTE_ENTRY rather than a base-type object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new LOCAL_REMOTE_ENTRY(od,apartment,pkValue); }
		
		protected override BaseObject KernelGetObject() { return new LOCAL_REMOTE_ENTRY(DataName); }
		
		public new static LOCAL_REMOTE_ENTRY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited static GetInstance is called with the entity name;
			// otherwise the given Apartment creates the object. isNew passes through unchanged.
			// The result is cast, so an object of another type from either source throws
			// InvalidCastException.
			return apartment == null ? (LOCAL_REMOTE_ENTRY)GetInstance(_Entity,isNew) : (LOCAL_REMOTE_ENTRY)apartment.GetInstance(_Entity, isNew);
		}

		public new static LOCAL_REMOTE_ENTRY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Uses the same routing as the overload above but passes primaryKey instead of the
			// isNew flag.
			return apartment == null ? (LOCAL_REMOTE_ENTRY)GetInstance(_Entity,primaryKey) : (LOCAL_REMOTE_ENTRY)apartment.GetInstance(_Entity, primaryKey);
		}
                
        #endregion
        #region Операции
		
		protected override void Initialize()
		{
			// Base initialization runs first, so the two assignments below take precedence over
			// any defaults the base sets for these fields.
			base.Initialize();
			((ObjectField_)ErrorStr).IsNull = true;
			// The registration choice starts at 0, the same number as _RegType._0.
			RegType.Value=0;
		}
		public override string GetStyle(string styleType, string context)
		{
			// Only COLOR_TYPE is handled here; every other style type goes to the base
			// implementation.
			if (styleType == "COLOR_TYPE")
			{
				// Any non-empty error text gives RED, and otherwise null is returned. For
				// COLOR_TYPE the base is never consulted, so no inherited colour applies.
				if (!ErrorStr.IsEmpty)	return "RED";
				return null;
			}
			return base.GetStyle(styleType, context);
		}

		#endregion
		#region Tokens
		/// <summary>
		/// StepString tokens mirror the key constants with the same text: sia for attributes, sich
		/// for the choice and sip for pointers. MEDICAL_SERVICE_TIME shows how a sip token is used,
		/// as a path in required attributes and as the key of a validation error.
		/// </summary>
		public static readonly StepString siaLocalRemoteEntryID = new StepString("LocalRemoteEntryID");
		public static readonly StepString siaDoctorFIO = new StepString("DoctorFIO");
		public static readonly StepString siaSpeciality = new StepString("Speciality");
		public static readonly StepString siaTime = new StepString("Time");
		public static readonly StepString siaDate = new StepString("Date");
		public static readonly StepString siaPlace = new StepString("Place");
		public static readonly StepString siaSurgery = new StepString("Surgery");
		public static readonly StepString siaAddress = new StepString("Address");
		public static readonly StepString siaDivision = new StepString("Division");
		public static readonly StepString siaErrorStr = new StepString("ErrorStr");
		public static readonly StepString siaTicketID = new StepString("TicketID");
		public static readonly StepString siaProfile = new StepString("Profile");
		public static readonly StepString siaDateWeekDayName = new StepString("DateWeekDayName");
		public static readonly StepString siaDateStr = new StepString("DateStr");
		public static readonly StepString siaResourceID = new StepString("ResourceID");
		public static readonly StepString siaServiceCode = new StepString("ServiceCode");
		public static readonly StepString siaSpecServiceName = new StepString("SpecServiceName");
		public static readonly StepString siaErrorDetails = new StepString("ErrorDetails");
		public static readonly StepString siaWaitingListInfo = new StepString("WaitingListInfo");
		public static readonly StepString siaDateFrom = new StepString("DateFrom");
		public static readonly StepString siaDateTo = new StepString("DateTo");
		public static readonly StepString siaTimeFrom = new StepString("TimeFrom");
		public static readonly StepString siaTimeTo = new StepString("TimeTo");
		public static readonly StepString siaEmail = new StepString("Email");
		public static readonly StepString siaComplaint = new StepString("Complaint");
		public static readonly StepString siaPhone = new StepString("Phone");
		public static readonly StepString siaEntryPlace = new StepString("EntryPlace");
		public static readonly StepString siaStatus = new StepString("Status");
		public static readonly StepString siaEnableAutoRec = new StepString("EnableAutoRec");
		public static readonly StepString siaPreferredWeek = new StepString("PreferredWeek");
		public static readonly StepString siaNumber = new StepString("Number");
		public static readonly StepString siaNotificationType = new StepString("NotificationType");
		public static readonly StepString sichRegType = new StepString("RegType");
		public static readonly StepString sipLocalRemoteDirection = new StepString("LocalRemoteDirection");
		public static readonly StepString sipRegistry = new StepString("Registry");

		/// <summary>
		/// Integer constants 0, 1 and 2 grouped under the RegType name. Initialize writes the
		/// literal 0, which equals _0.
		/// </summary>
		public static class _RegType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		#endregion
	}
}
