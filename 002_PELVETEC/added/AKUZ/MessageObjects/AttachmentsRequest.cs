using System;
using Newtonsoft.Json.Linq;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The request to the fund for a patient's attachments (AttachmentsProcessHandler's "AskAttachmentsProcess", sent over
	/// the bus as an RPC): the asking clinic's code, the patient's names, birthday, policy and SNILS; the answer fills
	/// AttachmentsList with the patient's attachments. Carried as JSON, one property per member under its name, as
	/// Attachment (the fund's own layout is not in the tree).
	/// </summary>
	public class AttachmentsRequest : IMessageObject
	{
		/// <summary>The code of the asking clinic.</summary>
		public string MoCode { get; set; }

		public string LastName { get; set; }

		public string FirstName { get; set; }

		public string FatherName { get; set; }

		public DateTime Birthday { get; set; }

		public string PolSeries { get; set; }

		public string PolNumber { get; set; }

		public string SNILS { get; set; }

		/// <summary>The patient's attachments the fund answers with.</summary>
		public AttachmentList AttachmentsList { get; set; } = new AttachmentList();

		/// <summary>The request as JSON, one property per member.</summary>
		public JObject GetJsonObject()
		{
			return JObject.FromObject(this);
		}

		/// <summary>Reads the members (the answer's attachments too) from the JSON of the properties of the same names.</summary>
		public void FillFromJsonObject(JObject json)
		{
			Newtonsoft.Json.JsonConvert.PopulateObject(json.ToString(), this);
		}
	}
}
