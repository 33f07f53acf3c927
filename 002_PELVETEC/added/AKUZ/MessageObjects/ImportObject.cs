using Newtonsoft.Json.Linq;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// A message of the events import over RabbitMQ (process "ImportEventsIn" of RabbitMQProcessHandler): the request
	/// carries an archive of files to import, the answer the archive of error files; JSON as Attachment's (one property
	/// per member under its name). The answer goes back as the process's message object (IMessageObject).
	/// </summary>
	public class ImportObject : IMessageObject
	{
		/// <summary>The archive of the message.</summary>
		public FileZip Content { get; set; }

		/// <summary>The archive of the message.</summary>
		public FileZip GetContent()
		{
			return Content;
		}

		/// <summary>Sets the archive of the message.</summary>
		public void SetContent(FileZip content)
		{
			Content = content;
		}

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
