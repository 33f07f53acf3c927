using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service for the registry of tickets in a status over a period.</summary>
	[Serializable]
	public class RegistryAskInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The code of the ticket status.</summary>
		public int ticketStatus;

		/// <summary>The start of the period.</summary>
		public DateTime beginDate;

		/// <summary>The end of the period.</summary>
		public DateTime endDate;
	}
}
