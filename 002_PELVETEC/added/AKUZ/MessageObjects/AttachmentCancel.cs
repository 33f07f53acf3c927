using System;
using AKUZ.Entities;
using Newtonsoft.Json.Linq;
using PriteTra.Expression;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The message about the cancellation of a patient's attachment (REGISTRATION_CANCEL of a REGISTRATION) that the clinic
	/// sends to the regional attachment register (message type "AttachmentCancel": RegistrationNotifyHandler) and reads
	/// back from it (RabbitMQProcessHandler): the cancellation's key, document date and number, and the cancelled
	/// attachment. JSON as Attachment's: one property per member.
	/// </summary>
	public class AttachmentCancel : IMessageObject
	{
		/// <summary>An empty message, filled by FillFromJsonObject.</summary>
		public AttachmentCancel()
		{
		}

		/// <summary>
		/// The message of the registration's cancellation (REGISTRATION.RegistrationCancel); with fetch the registration
		/// first reads what the message needs.
		/// </summary>
		public AttachmentCancel(REGISTRATION registration, bool fetch)
		{
			if (fetch)
			{
				PathsCollection paths = new PathsCollection(Attachment.RequiredAttributes);
				paths.Add(new Path(REGISTRATION.silRegistrationCancel, REGISTRATION_CANCEL.siaRegistrationCancelID));
				paths.Add(new Path(REGISTRATION.silRegistrationCancel, REGISTRATION_CANCEL.siaDocDate));
				paths.Add(new Path(REGISTRATION.silRegistrationCancel, REGISTRATION_CANCEL.siaDocNumber));
				registration.FetchAttributes = paths;
				registration.Fetch();
			}
			CancelledAttachment = new Attachment(registration, false);
			REGISTRATION_CANCEL cancel = registration.RegistrationCancel;
			if (cancel != null)
			{
				AttachmentCancelID = cancel.RegistrationCancelID.Value.ToString();
				if (!cancel.DocDate.IsNull)
					DocDate = cancel.DocDate.Value;
				DocNumber = cancel.DocNumber.IsNull ? null : cancel.DocNumber.Value;
			}
		}

		/// <summary>The key of the cancellation (REGISTRATION_CANCEL.RegistrationCancelID).</summary>
		public string AttachmentCancelID { get; set; }

		/// <summary>The date of the cancellation's document.</summary>
		public DateTime DocDate { get; set; }

		/// <summary>The number of the cancellation's document.</summary>
		public string DocNumber { get; set; }

		/// <summary>The attachment that is cancelled.</summary>
		public Attachment CancelledAttachment { get; set; }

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
	}
}
