namespace AKUZ.Server
{
	/// <summary>
	/// Codes of a remote clinic's schedule request (RemoteLPUProcessHandler.GetWorkScheduleItems) that no code list of the
	/// tree names. Values ours: the tree gives none.
	/// </summary>
	public static class ChoiceValues
	{
		/// <summary>The entry kind of the request ("EntryKind"; 1..3 are the quota's primary, urgent and planned places).</summary>
		public enum EntryKind
		{
			/// <summary>The patient books by himself (self-service): the request books as from another place.</summary>
			Selfservice = 4
		}

		/// <summary>The category of a ticket as the remote registry counts it (adults / children).</summary>
		public enum TicketCategory
		{
			/// <summary>A ticket for adults (TICKET.Category lists 1..4 and none of them means adults).</summary>
			ForAdult = 7
		}

		/// <summary>The registry mode of the request ("RegMode", RegistryData.RegMode) beside RegistryData's own.</summary>
		public enum MedicalServiceReceipt
		{
			/// <summary>By a group of medical services (the request's MedicalServiceID or Services).</summary>
			ServiceGroup = 11
		}
	}
}
