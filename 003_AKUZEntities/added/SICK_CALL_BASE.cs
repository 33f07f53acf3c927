/*
 * Maps one stored call record of entity AKUZ.SICK_CALL_BASE onto typed properties. Each property
 * looks up its field in the inherited Fields collection by one of the name constants and casts it.
 * Reference properties read and write that field's Value, so callers get or assign the linked
 * object itself. New records get their date and time stamped in Initialize, and the static
 * GetInstance overloads create or load records either globally or inside a given Apartment. The
 * StepString statics wrap the same names for building query paths, so a stored name changed in its
 * constant changes both the property and the query step.
 */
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
	public partial class SICK_CALL_BASE : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Storage names of the fields. Each constant is the key for Fields[...] and the source of
		/// the matching StepString below, so its text must equal the stored attribute name. As the
		/// properties show, constants starting with a back typed value fields, ch back ChoiceField,
		/// and l and p back object references read through Value.
		/// </summary>
		public const string aSickCallBaseID = "SickCallBaseID";
		public const string chAge = "Age";
		public const string chCallLocation = "CallLocation";
		public const string chCallSign = "CallSign";
		public const string chInitiatorType = "InitiatorType";
		public const string chSex = "Sex";
		public const string lEntryToSickCall = "EntryToSickCall";
		public const string lSickCallCancel = "SickCallCancel";
		public const string lSickCallConfirm = "SickCallConfirm";
		public const string pPatient = "Patient";
		public const string pSickCallAddress = "SickCallAddress";
		public const string pState = "State";
		public const string pUsers = "Users";
		public const string aCallDate = "CallDate";
		public const string aCallTime = "CallTime";
		public const string aLastName = "LastName";
		public const string aFirstName = "FirstName";
		public const string aFatherName = "FatherName";
		public const string aBirthday = "Birthday";
		public const string aReason = "Reason";
		public const string lSickCallAcceptLink = "SickCallAcceptLink";
		#endregion

		#region Object description
		/// <summary>
		/// Human-readable caption of the entity. _Entity is the data name that the public
		/// constructor and both GetInstance overloads pass, so every instance made through this
		/// class is tied to it.
		/// </summary>
		public const string ObjectDescription = "Адресная часть вызова";
		public const string _Entity = "AKUZ.SICK_CALL_BASE";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds a directly constructed instance to the _Entity data name.
		/// </summary>
		public SICK_CALL_BASE() : base(_Entity)
		{
		}

		/// <summary>
		/// Keeps a given data name; KernelGetObject() uses it to make an instance with the same
		/// data name as the one it is called on.
		/// </summary>
		protected SICK_CALL_BASE(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the first KernelGetObject override to build an instance from an object
		/// description, an Apartment and a primary key value.
		/// </summary>
		protected SICK_CALL_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. It forwards the stored state to the base, and being
		/// protected it is reached only by subclasses and by reflection.
		/// </summary>
		protected SICK_CALL_BASE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overridden so that objects built through this hook are SICK_CALL_BASE and expose the
		/// typed properties, which the casts in GetInstance rely on.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SICK_CALL_BASE(od, apartment, pkValue);
		}

		/// <summary>
		/// The parameterless hook passes this instance's DataName rather than _Entity, so the new
		/// object carries the same data name as this one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new SICK_CALL_BASE(DataName);
		}

		/// <summary>
		/// A new call is taken now: its date and time (SickCallEmergencyForm shows the time read-only and looks for
		/// the district's doctor on the call's date; the journal and SickCallAcceptForm find calls by it).
		/// </summary>
		protected override void Initialize()
		{
			// Runs the base setup first, so the date and time below are written on top of it.
			base.Initialize();
			// One read of the clock feeds both fields, so date and time always agree. A call taken
			// a moment before midnight cannot get the next day's date with the previous day's
			// time. For a reading of 14:35 on some day, CallDate holds that day at 00:00, and
			// CallTime keeps 14:35 together with the date.
			var now = LocalConfiguration.GetDateTime();
			CallDate.Value = now.Date;
			CallTime.Value = now;
		}
		#endregion

		#region Fields
		/// <summary>
		/// Key of the record as a GuidField. Read and set it through the returned field object;
		/// this property has no setter.
		/// </summary>
		public GuidField SickCallBaseID
		{
			get { return (GuidField)Fields[aSickCallBaseID]; }
		}

		/// <summary>
		/// Choice fields are returned as field objects whose Value callers read or set. The Age
		/// choice sits beside the free-text AgeText further down.
		/// </summary>
		public ChoiceField Age
		{
			get { return (ChoiceField)Fields[chAge]; }
		}

		public ChoiceField CallLocation
		{
			get { return (ChoiceField)Fields[chCallLocation]; }
		}

		public ChoiceField CallSign
		{
			get { return (ChoiceField)Fields[chCallSign]; }
		}

		public ChoiceField InitiatorType
		{
			get { return (ChoiceField)Fields[chInitiatorType]; }
		}

		public ChoiceField Sex
		{
			get { return (ChoiceField)Fields[chSex]; }
		}

		/// <summary>
		/// Reference properties work differently from the value ones. Get casts the field's Value
		/// to the linked entity type and throws InvalidCastException if the Value is of another
		/// type. Set stores the object into that Value.
		/// </summary>
		public ENTRY_TO_SICK_CALL EntryToSickCall
		{
			get { return (ENTRY_TO_SICK_CALL)Fields[lEntryToSickCall].Value; }
			set { Fields[lEntryToSickCall].Value = value; }
		}

		public SICK_CALL_CANCEL SickCallCancel
		{
			get { return (SICK_CALL_CANCEL)Fields[lSickCallCancel].Value; }
			set { Fields[lSickCallCancel].Value = value; }
		}

		public SICK_CALL_CONFIRM SickCallConfirm
		{
			get { return (SICK_CALL_CONFIRM)Fields[lSickCallConfirm].Value; }
			set { Fields[lSickCallConfirm].Value = value; }
		}

		public PATIENT Patient
		{
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}

		/// <summary>
		/// Typed PATIENT_ADDRESS although named SickCallAddress, so the call links a patient
		/// address record rather than holding address text.
		/// </summary>
		public PATIENT_ADDRESS SickCallAddress
		{
			get { return (PATIENT_ADDRESS)Fields[pSickCallAddress].Value; }
			set { Fields[pSickCallAddress].Value = value; }
		}

		public STATE State
		{
			get { return (STATE)Fields[pState].Value; }
			set { Fields[pState].Value = value; }
		}

		public USERS Users
		{
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}

		/// <summary>
		/// Both are stamped by Initialize for new records. CallDate holds only the date part and
		/// CallTime the full moment; editing one does not change the other.
		/// </summary>
		public DateTimeField CallDate
		{
			get { return (DateTimeField)Fields[aCallDate]; }
		}

		public DateTimeField CallTime
		{
			get { return (DateTimeField)Fields[aCallTime]; }
		}

		/// <summary>
		/// The name parts and Birthday are stored on the call itself, separately from the Patient
		/// link. Nothing in this class copies values between them.
		/// </summary>
		public StringField LastName
		{
			get { return (StringField)Fields[aLastName]; }
		}

		public StringField FirstName
		{
			get { return (StringField)Fields[aFirstName]; }
		}

		public StringField FatherName
		{
			get { return (StringField)Fields[aFatherName]; }
		}

		public DateTimeField Birthday
		{
			get { return (DateTimeField)Fields[aBirthday]; }
		}

		public StringField Reason
		{
			get { return (StringField)Fields[aReason]; }
		}
		/// <summary>
		/// Follows the same link pattern as the references above; its query step is
		/// silSickCallAcceptLink.
		/// </summary>
		public SICK_CALL_ACCEPT_LINK SickCallAcceptLink
		{
			get { return (SICK_CALL_ACCEPT_LINK)Fields[lSickCallAcceptLink].Value; }
			set { Fields[lSickCallAcceptLink].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Returns a new (isNew true) or non-new instance from the global kernel when apartment is
		/// null, otherwise from that Apartment. The cast throws InvalidCastException if another
		/// type comes back. Called with no arguments, this overload is chosen and gives a new
		/// record.
		/// </summary>
		public static SICK_CALL_BASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SICK_CALL_BASE)BaseObject.GetInstance(_Entity, isNew) : (SICK_CALL_BASE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key in the same two ways. A bool key would bind to the overload above
		/// unless it is cast to object first.
		/// </summary>
		public static SICK_CALL_BASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SICK_CALL_BASE)BaseObject.GetInstance(_Entity, primaryKey) : (SICK_CALL_BASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Query path steps for the fields, built once per type from the name constants. Queries
		/// pass them into Path, as SNILS.GetSnils does with siaSnils inside a Criterion.
		/// </summary>
		public static readonly StepString siaSickCallBaseID = new StepString(aSickCallBaseID);
		public static readonly StepString sichAge = new StepString(chAge);
		public static readonly StepString sichCallLocation = new StepString(chCallLocation);
		public static readonly StepString sichCallSign = new StepString(chCallSign);
		public static readonly StepString sichInitiatorType = new StepString(chInitiatorType);
		public static readonly StepString sichSex = new StepString(chSex);
		public static readonly StepString silEntryToSickCall = new StepString(lEntryToSickCall);
		public static readonly StepString silSickCallCancel = new StepString(lSickCallCancel);
		public static readonly StepString silSickCallConfirm = new StepString(lSickCallConfirm);
		public static readonly StepString sipPatient = new StepString(pPatient);
		public static readonly StepString sipSickCallAddress = new StepString(pSickCallAddress);
		public static readonly StepString sipState = new StepString(pState);
		public static readonly StepString sipUsers = new StepString(pUsers);
		public static readonly StepString siaCallDate = new StepString(aCallDate);
		public static readonly StepString siaCallTime = new StepString(aCallTime);
		public static readonly StepString siaLastName = new StepString(aLastName);
		public static readonly StepString siaFirstName = new StepString(aFirstName);
		public static readonly StepString siaFatherName = new StepString(aFatherName);
		public static readonly StepString siaBirthday = new StepString(aBirthday);
		public static readonly StepString siaReason = new StepString(aReason);
		public static readonly StepString silSickCallAcceptLink = new StepString(lSickCallAcceptLink);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Fields the client forms bind to. Each group repeats the pattern of constant, typed
		/// property and StepString, fully qualified with global:: so that no local type of the same
		/// name can shadow them.
		/// </summary>
		public const string aPhone = "Phone";
		public global::PriteTra.Common.Fields.StringField Phone
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPhone]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPhone = new global::PriteTra.Expression.StepString(aPhone);

		public const string aAdditionalText = "AdditionalText";
		public global::PriteTra.Common.Fields.StringField AdditionalText
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aAdditionalText]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAdditionalText = new global::PriteTra.Expression.StepString(aAdditionalText);

		/// <summary>
		/// Free-text age beside the Age choice; nothing here keeps the two in step.
		/// </summary>
		public const string aAgeText = "AgeText";
		public global::PriteTra.Common.Fields.StringField AgeText
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aAgeText]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAgeText = new global::PriteTra.Expression.StepString(aAgeText);
		#endregion

		#region Attributes the client forms use (w3)
		public const string aNumber = "Number";
		/// <summary>
		/// The number of the call (a number box of the call forms).
		/// </summary>
		public global::PriteTra.Common.Fields.IntField Number
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNumber = new global::PriteTra.Expression.StepString(aNumber);

		public const string aDistanceSickLeave = "DistanceSickLeave";
		/// <summary>
		/// A sick leave is issued at a distance (a check box of the call status form).
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField DistanceSickLeave
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aDistanceSickLeave]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDistanceSickLeave = new global::PriteTra.Expression.StepString(aDistanceSickLeave);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// Full name of the patient as one string, stored separately from LastName, FirstName and
		/// FatherName. This class does not build it from them.
		/// </summary>
		public const string aFIOPatient = "FIOPatient";
		public global::PriteTra.Common.Fields.StringField FIOPatient
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFIOPatient]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFIOPatient = new global::PriteTra.Expression.StepString(aFIOPatient);
		#endregion
	}
}
