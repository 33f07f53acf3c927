namespace AKUZ.Entities
{
	/// <summary>
	/// The portal (EPGU) age groups of a ticket, the codes of TICKET.EPGUAge: 0, the default a new ticket gets, is every
	/// age; the others in the order the datamart holder lists them.
	/// </summary>
	public static class TicketEPGUAge
	{
		public const int ALL = TICKET._EPGUAge._0;
		public const int ADULT = TICKET._EPGUAge._1;
		public const int YOUNG = TICKET._EPGUAge._2;
		public const int CHILD = TICKET._EPGUAge._3;
		public const int BABY = TICKET._EPGUAge._4;
	}
}
