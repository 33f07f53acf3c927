namespace AKUZ.Client
{
	/// <summary>
	/// Field names of a ticket row of the registry schedule (the DataObject the server's GetRegistryHandler fills per
	/// ticket: ticketData.SetString("ID"), SetDateTime("TicketTime"), SetString("EntryID")), as MainOMSRegistryForm2 reads them.
	/// </summary>
	public static class Aliases
	{
		/// <summary>The ticket's id (TICKET.TicketID as a string).</summary>
		public const string ID = "ID";

		/// <summary>The ticket's time.</summary>
		public const string TicketTime = "TicketTime";

		/// <summary>The id of the entry on the ticket (ENTRY_BASE.EntryBaseID as a string), when there is one.</summary>
		public const string EntryID = "EntryID";
	}
}
