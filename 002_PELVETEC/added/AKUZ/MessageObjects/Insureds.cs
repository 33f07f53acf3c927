using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The fund's list of insured persons (message SendInsureds), read from its JSON (one property per member under its
	/// name, as Attachment).
	/// </summary>
	public class Insureds
	{
		public List<Insured> InsuredList { get; set; } = new List<Insured>();

		/// <summary>Reads the members from the JSON of the message.</summary>
		public void FillFromJsonObject(JObject json)
		{
			Newtonsoft.Json.JsonConvert.PopulateObject(json.ToString(), this);
		}
	}
}
