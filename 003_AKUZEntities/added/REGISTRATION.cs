/*
 * Gives typed access to a patient's attachment record: the Patient, the LpuMain, the district
 * State and its current post, the dates and number, and the coded Status, Cause, Profile and
 * AttachmentStatus. Each property reads the base class's Fields collection by one of the name
 * constants. The code lists for the choice fields, and further attributes, are declared in the
 * class's other partial files. Objects come from the GetInstance helpers, which use the given
 * Apartment or fall back to BaseObject.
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
	public partial class REGISTRATION : AKUZDataObject
	{
		#region Attributes names
		public const string aRegistrationID = "RegistrationID";
		public const string pLpuMain = "LpuMain";
		/// <summary>
		/// The properties below read the ch-prefixed names as ChoiceField and the p- and l-prefixed
		/// names through the field's Value as linked objects. They read the a-prefixed names as
		/// typed scalar fields.
		/// </summary>
		public const string chAttachmentStatus = "AttachmentStatus";
		public const string chCause = "Cause";
		/// <summary>
		/// Profile holds ProfileCatalog codes. GetProfileByBranch gives 2 for a branch with
		/// Children set, and 1 for any other branch or a null one.
		/// </summary>
		public const string chProfile = "Profile";
		/// <summary>
		/// Status 1 (RegistrationStatus.Attached) is the open attachment, and the client shows
		/// every other code as detached.
		/// </summary>
		public const string chStatus = "Status";
		/// <summary>
		/// A registration counts while it has no cancellation, or one whose Status is not
		/// REGISTRATION_CANCEL.CHSTATUS_CANCELED (2).
		/// </summary>
		public const string lRegistrationCancel = "RegistrationCancel";
		public const string aRegistrationDate = "RegistrationDate";
		public const string pPatient = "Patient";
		public const string pState = "State";
		public const string pStatePostActual = "StatePostActual";
		public const string aAttachDate = "AttachDate";
		public const string aAttachNumber = "AttachNumber";
		public const string aComment = "Comment";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на сущность 'REGISTRATION'";
		public const string _Entity = "AKUZ.REGISTRATION";
		#endregion

		#region Constructors
		public REGISTRATION() : base(_Entity)
		{
		}

		protected REGISTRATION(string DataName) : base(DataName)
		{
		}

		protected REGISTRATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected REGISTRATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return a new REGISTRATION: one bound to the description, apartment and
		/// key, the other under the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REGISTRATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REGISTRATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField RegistrationID
		{
			get { return (GuidField)Fields[aRegistrationID]; }
		}

		/// <summary>
		/// Linked properties return the field's Value cast to the entity type, so an empty link
		/// gives null and an object of another type throws InvalidCastException. The setter stores
		/// the object in the field's Value.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		public ChoiceField AttachmentStatus
		{
			get { return (ChoiceField)Fields[chAttachmentStatus]; }
		}

		public ChoiceField Cause
		{
			get { return (ChoiceField)Fields[chCause]; }
		}

		public ChoiceField Profile
		{
			get { return (ChoiceField)Fields[chProfile]; }
		}

		public ChoiceField Status
		{
			get { return (ChoiceField)Fields[chStatus]; }
		}

		public REGISTRATION_CANCEL RegistrationCancel
		{
			get { return (REGISTRATION_CANCEL)Fields[lRegistrationCancel].Value; }
			set { Fields[lRegistrationCancel].Value = value; }
		}

		public DateTimeField RegistrationDate
		{
			get { return (DateTimeField)Fields[aRegistrationDate]; }
		}

		public PATIENT Patient
		{
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}

		public STATE State
		{
			get { return (STATE)Fields[pState].Value; }
			set { Fields[pState].Value = value; }
		}

		/// <summary>
		/// The district's post the attachment is with now (the datamart sends its resource).
		/// </summary>
		public STATE_POST StatePostActual
		{
			get { return (STATE_POST)Fields[pStatePostActual].Value; }
			set { Fields[pStatePostActual].Value = value; }
		}

		public DateTimeField AttachDate
		{
			get { return (DateTimeField)Fields[aAttachDate]; }
		}

		public StringField AttachNumber
		{
			get { return (StringField)Fields[aAttachNumber]; }
		}

		public StringField Comment
		{
			get { return (StringField)Fields[aComment]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() and GetInstance(true) both bind here, since a bool matches isNew exactly,
		/// so a key must be passed as a non-bool value to reach the overload below. The cast throws
		/// if the returned object is not a REGISTRATION.
		/// </summary>
		public static REGISTRATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (REGISTRATION)BaseObject.GetInstance(_Entity, isNew) : (REGISTRATION)apartment.GetInstance(_Entity, isNew);
		}

		public static REGISTRATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (REGISTRATION)BaseObject.GetInstance(_Entity, primaryKey) : (REGISTRATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaRegistrationID = new StepString(aRegistrationID);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sichAttachmentStatus = new StepString(chAttachmentStatus);
		public static readonly StepString sichCause = new StepString(chCause);
		public static readonly StepString sichProfile = new StepString(chProfile);
		public static readonly StepString sichStatus = new StepString(chStatus);
		public static readonly StepString silRegistrationCancel = new StepString(lRegistrationCancel);
		public static readonly StepString siaRegistrationDate = new StepString(aRegistrationDate);
		public static readonly StepString sipPatient = new StepString(pPatient);
		public static readonly StepString sipState = new StepString(pState);
		public static readonly StepString sipStatePostActual = new StepString(pStatePostActual);
		public static readonly StepString siaAttachDate = new StepString(aAttachDate);
		public static readonly StepString siaAttachNumber = new StepString(aAttachNumber);
		public static readonly StepString siaComment = new StepString(aComment);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Filter and CardNumber resolve through Fields by name like the other attributes, each
		/// with its own StepString.
		/// </summary>
		public const string aFilter = "Filter";
		public global::PriteTra.Common.Fields.StringField Filter
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFilter]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFilter = new global::PriteTra.Expression.StepString(aFilter);

		public const string aCardNumber = "CardNumber";
		public global::PriteTra.Common.Fields.StringField CardNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCardNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCardNumber = new global::PriteTra.Expression.StepString(aCardNumber);
		#endregion
	}
}
