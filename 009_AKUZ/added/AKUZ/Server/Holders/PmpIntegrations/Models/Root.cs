using System.Collections.Generic;

namespace AKUZ.Server.Holders.PmpIntegrations.Models
{
	/// <summary>
	/// The error answer of the monitoring service (a FHIR OperationOutcome as JSON): its issues, of which MLineHolder
	/// logs the text of the first one's details.
	/// </summary>
	public class Root
	{
		public List<Issue> issue { get; set; }

		/// <summary>
		/// One issue of the outcome.
		/// </summary>
		public class Issue
		{
			public Details details { get; set; }
		}

		/// <summary>
		/// The human-readable description of an issue.
		/// </summary>
		public class Details
		{
			public string text { get; set; }
		}
	}
}
