using System;
using Newtonsoft.Json.Linq;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// An error answer of the fund's message exchange: the id of the object it is about and the error text
	/// (the server's message handler sets both; Schet03Form shows the text). Over RabbitMQ it is a message of its own
	/// (JSON as Attachment's: one property per member; RabbitMQProcessHandler), with the kind of work that failed.
	/// </summary>
	[Serializable]
	public class ErrorPacket : IMessageObject
	{
		/// <summary>The id of the object the error is about.</summary>
		public string ID { get; set; }

		/// <summary>The error text.</summary>
		public string Error { get; set; }

		/// <summary>The kind of work that failed ("calculate" for an invoice's calculation; anything else its transfer).</summary>
		public string Result { get; set; }

		/// <summary>The message as JSON, one property per member.</summary>
		public JObject GetJsonObject()
		{
			return JObject.FromObject(this);
		}

		/// <summary>Reads the members from the JSON of the message.</summary>
		public void FillFromJsonObject(JObject json)
		{
			Newtonsoft.Json.JsonConvert.PopulateObject(json.ToString(), this);
		}
	}
}
