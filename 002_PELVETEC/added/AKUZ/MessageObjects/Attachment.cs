using System;
using AKUZ.Entities;
using Newtonsoft.Json.Linq;
using PriteTra.Expression;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The message about a patient's attachment (REGISTRATION) that the clinic sends to the regional attachment register
	/// (SendAttachmentsProcess, message type "Attachment": RegistrationNotifyHandler, SendAttachmentHolder, the central
	/// attachment module) and reads back from it (RabbitMQProcessHandler). Carried as JSON: GetJsonObject /
	/// FillFromJsonObject, one property per member under the member's name (the register's own layout is not in the
	/// tree). Sorted by attach date so that older attachments go first.
	/// </summary>
	public class Attachment : IMessageObject, IComparable<Attachment>
	{
		/// <summary>
		/// What the constructor reads from a registration: a query of registrations returns these to build messages
		/// without fetching each one (SendAttachmentHolder).
		/// </summary>
		public static readonly Path[] RequiredAttributes =
		{
			new Path(REGISTRATION.siaRegistrationID),
			new Path(REGISTRATION.sichStatus),
			new Path(REGISTRATION.siaRegistrationDate),
			new Path(REGISTRATION.siaAttachDate),
			new Path(REGISTRATION.siaAttachNumber),
			new Path(REGISTRATION.siaCardID),
			new Path(REGISTRATION.siaComment),
			new Path(REGISTRATION.sipLpuMain, LPU_MAIN.siaCode),
			new Path(REGISTRATION.sipState, STATE.siaStateNumber),
			new Path(REGISTRATION.sipPatient, PATIENT.siaLastName),
			new Path(REGISTRATION.sipPatient, PATIENT.siaFirstName),
			new Path(REGISTRATION.sipPatient, PATIENT.siaFatherName),
			new Path(REGISTRATION.sipPatient, PATIENT.siaBirthday),
			new Path(REGISTRATION.sipPatient, PATIENT.siaDocNumber),
			new Path(REGISTRATION.sipPatient, PATIENT.sipSNILS, AKUZ.Entities.SNILS.siaSnils),
			new Path(REGISTRATION.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial),
			new Path(REGISTRATION.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber)
		};

		/// <summary>An empty message, filled by FillFromJsonObject.</summary>
		public Attachment()
		{
		}

		/// <summary>
		/// The message of the registration; with fetch the registration first reads RequiredAttributes (a registration
		/// read by a query of RequiredAttributes is passed without it).
		/// </summary>
		public Attachment(REGISTRATION registration, bool fetch)
		{
			if (fetch)
			{
				registration.FetchAttributes = new PathsCollection(RequiredAttributes);
				registration.Fetch();
			}
			AttachmentID = registration.RegistrationID.Value.ToString();
			AttachmentType = registration.Status.IsNull ? 0 : registration.Status.Value;
			// The register's attach date is the day after the registration date (RabbitMQProcessHandler makes a
			// registration dated the day before the attach date it reads).
			if (!registration.RegistrationDate.IsNull)
				AttachDate = registration.RegistrationDate.Value.Date.AddDays(1);
			if (!registration.AttachDate.IsNull)
				RequestDate = registration.AttachDate.Value;
			RequestNumber = registration.AttachNumber.IsNull ? null : registration.AttachNumber.Value;
			Code = registration.CardID.IsNull ? null : registration.CardID.Value;
			Comment = registration.Comment.IsNull ? null : registration.Comment.Value;
			MoCode = registration.LpuMain == null ? null : registration.LpuMain.Code.Value;
			if (registration.State != null && !registration.State.StateNumber.IsNull)
				Area = registration.State.StateNumber.Value;
			PATIENT patient = registration.Patient;
			if (patient != null)
			{
				LastName = patient.LastName.IsNull ? null : patient.LastName.Value;
				FirstName = patient.FirstName.IsNull ? null : patient.FirstName.Value;
				FatherName = patient.FatherName.IsNull ? null : patient.FatherName.Value;
				if (!patient.Birthday.IsNull)
					Birthday = patient.Birthday.Value;
				DocNumber = patient.DocNumber.IsNull ? null : patient.DocNumber.Value;
				SNILS = patient.SNILS == null || patient.SNILS.Snils.IsNull ? null : patient.SNILS.Snils.Value;
				if (patient.PolicyOMS != null)
				{
					PolSeries = patient.PolicyOMS.Serial.IsNull ? null : patient.PolicyOMS.Serial.Value;
					PolNumber = patient.PolicyOMS.Number.IsNull ? null : patient.PolicyOMS.Number.Value;
				}
			}
		}

		/// <summary>The key of the registration (REGISTRATION.RegistrationID).</summary>
		public string AttachmentID { get; set; }

		/// <summary>The key of the registration the patient is detached from, when the register reports a detachment.</summary>
		public string DetachedID { get; set; }

		/// <summary>The kind of the message: the registration's Status (1 an attachment, 2 a detachment).</summary>
		public int AttachmentType { get; set; }

		/// <summary>The date of the attachment.</summary>
		public DateTime AttachDate { get; set; }

		/// <summary>The date of the patient's request (REGISTRATION.AttachDate).</summary>
		public DateTime? RequestDate { get; set; }

		/// <summary>The number of the patient's request (REGISTRATION.AttachNumber).</summary>
		public string RequestNumber { get; set; }

		/// <summary>The card's code (REGISTRATION.CardID).</summary>
		public string Code { get; set; }

		public string Comment { get; set; }

		/// <summary>The clinic's code (LPU_MAIN.Code).</summary>
		public string MoCode { get; set; }

		/// <summary>The number of the area (STATE.StateNumber).</summary>
		public int? Area { get; set; }

		public string LastName { get; set; }

		public string FirstName { get; set; }

		public string FatherName { get; set; }

		public DateTime? Birthday { get; set; }

		/// <summary>The number of the patient's identity document.</summary>
		public string DocNumber { get; set; }

		public string SNILS { get; set; }

		/// <summary>The series of the patient's OMS policy.</summary>
		public string PolSeries { get; set; }

		/// <summary>The number of the patient's OMS policy.</summary>
		public string PolNumber { get; set; }

		/// <summary>The message as JSON, one property per member.</summary>
		public JObject GetJsonObject()
		{
			return JObject.FromObject(this);
		}

		/// <summary>Reads the members from the JSON of the message (the properties of the same names).</summary>
		public void FillFromJsonObject(JObject json)
		{
			Newtonsoft.Json.JsonConvert.PopulateObject(json.ToString(), this);
		}

		/// <summary>Orders by attach date, then by request date.</summary>
		public int CompareTo(Attachment other)
		{
			if (other == null)
				return 1;
			int result = AttachDate.CompareTo(other.AttachDate);
			return result != 0 ? result : Nullable.Compare(RequestDate, other.RequestDate);
		}
	}
}
