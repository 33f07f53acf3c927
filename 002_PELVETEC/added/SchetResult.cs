using System;
using Newtonsoft.Json.Linq;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The fund's answer to a sent bill (счёт), as Schet03Form lists its files: the act as XML and as a spreadsheet
	/// (archives), the format-check (FLK) files and the signed file. Over RabbitMQ (RabbitMQProcessHandler) it also names
	/// the bill and the kind of work answered, and is read from its JSON (one property per member, as Attachment).
	/// </summary>
	[Serializable]
	public class SchetResult
	{
		/// <summary>The act, XML files.</summary>
		public FileZip AktXml { get; set; }

		/// <summary>The act, spreadsheet files.</summary>
		public FileZip AktXls { get; set; }

		/// <summary>The format-check (FLK) answer files.</summary>
		public Flk Flk { get; set; }

		/// <summary>The signed file.</summary>
		public File SignedFile { get; set; }

		/// <summary>The id of the bill (SCHET.SchetID).</summary>
		public string SchetID { get; set; }

		/// <summary>The kind of work answered ("calculate" for the calculation; anything else the transfer).</summary>
		public string Result { get; set; }

		/// <summary>Reads the members from the JSON of the message.</summary>
		public void FillFromJsonObject(JObject json)
		{
			Newtonsoft.Json.JsonConvert.PopulateObject(json.ToString(), this);
		}
	}
}
