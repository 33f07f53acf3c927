using System;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The COVID-19 vaccination registry's JSON answer to a new registry record (POST /reg): the id of the record
	/// (reg_id), which CovidVaccinedRegistryHolder keeps on the event for the later updates (PUT /reg/{reg_id}).
	/// </summary>
	[Serializable]
	public class response
	{
		public string reg_id { get; set; }
	}
}
