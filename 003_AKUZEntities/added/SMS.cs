/*
 * Maps a stored SMS message onto typed properties: cell number and text, creation and sending
 * times, and references to the patient and the user. Value fields come back as field objects, and
 * references go through the field's Value. The GetInstance overloads create or load messages
 * globally or in an Apartment, and the static StepStrings let queries select messages by the same
 * names.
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
	/// <summary>
	/// An SMS message to a patient's cell number (the ambulance card's "СМС-оповещение" list, SMSForm). The server
	/// stamps CreateDateTime and Users when a new one is saved and sends it through the GSM modem
	/// (SendSMSProcess), which stamps SendDateTime.
	/// </summary>
	[Serializable]
	public class SMS : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Storage names keying Fields[...] and the StepStrings; each must equal the stored
		/// attribute name.
		/// </summary>
		public const string aSmsID = "SmsID";
		public const string aCellNumber = "CellNumber";
		public const string aMessage = "Message";
		public const string aCreateDateTime = "CreateDateTime";
		public const string aSendDateTime = "SendDateTime";
		public const string pPatient = "Patient";
		public const string pUsers = "Users";
		#endregion

		#region Object description
		public const string ObjectDescription = "СМС-оповещение";
		public const string _Entity = "AKUZ.SMS";
		#endregion

		#region Constructors
		public SMS() : base(_Entity)
		{
		}

		protected SMS(string DataName) : base(DataName)
		{
		}

		protected SMS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SMS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override returning SMS, so the casts in GetInstance hold.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SMS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SMS(DataName);
		}
		#endregion

		#region Fields
		public GuidField SmsID
		{
			get { return (GuidField)Fields[aSmsID]; }
		}

		/// <summary>
		/// CellNumber and Message are free strings. Nothing in this class checks the number's
		/// format or the text's length.
		/// </summary>
		public StringField CellNumber
		{
			get { return (StringField)Fields[aCellNumber]; }
		}

		public StringField Message
		{
			get { return (StringField)Fields[aMessage]; }
		}

		/// <summary>
		/// Two separate DateTimeFields. This class gives neither a default, and setting one does
		/// not affect the other.
		/// </summary>
		public DateTimeField CreateDateTime
		{
			get { return (DateTimeField)Fields[aCreateDateTime]; }
		}

		public DateTimeField SendDateTime
		{
			get { return (DateTimeField)Fields[aSendDateTime]; }
		}

		/// <summary>
		/// Patient and Users are references: get casts the field's Value, and set stores the
		/// object.
		/// </summary>
		public PATIENT Patient
		{
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}

		public USERS Users
		{
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Uses the global kernel when apartment is null, otherwise the Apartment. The cast throws
		/// InvalidCastException on another type.
		/// </summary>
		public static SMS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SMS)BaseObject.GetInstance(_Entity, isNew) : (SMS)apartment.GetInstance(_Entity, isNew);
		}

		public static SMS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SMS)BaseObject.GetInstance(_Entity, primaryKey) : (SMS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Path steps built once from the constants, for example siaSendDateTime to query messages
		/// by their sending time.
		/// </summary>
		public static readonly StepString siaSmsID = new StepString(aSmsID);
		public static readonly StepString siaCellNumber = new StepString(aCellNumber);
		public static readonly StepString siaMessage = new StepString(aMessage);
		public static readonly StepString siaCreateDateTime = new StepString(aCreateDateTime);
		public static readonly StepString siaSendDateTime = new StepString(aSendDateTime);
		public static readonly StepString sipPatient = new StepString(pPatient);
		public static readonly StepString sipUsers = new StepString(pUsers);
		#endregion
	}
}
