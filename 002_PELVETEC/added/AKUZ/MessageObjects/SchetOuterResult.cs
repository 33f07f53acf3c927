using Newtonsoft.Json.Linq;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The fund's outer act on an invoice (message SendSchetOuterResult): the invoice's id and the act's file; read from
	/// its JSON (one property per member under its name, as Attachment).
	/// </summary>
	public class SchetOuterResult
	{
		/// <summary>The id of the invoice (SCHET.SchetID).</summary>
		public string SchetID { get; set; }

		/// <summary>The act.</summary>
		public File Akt { get; set; }

		/// <summary>Reads the members from the JSON of the message.</summary>
		public void FillFromJsonObject(JObject json)
		{
			Newtonsoft.Json.JsonConvert.PopulateObject(json.ToString(), this);
		}
	}
}
