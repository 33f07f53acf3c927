namespace AKUZ.Entities
{
	/// <summary>
	/// The EPGU type of a schedule item's ticket by its TicketType code: the ticket entity of that code
	/// (TICKET.TicketTypeEntity) mapped as TICKET.GetEPGUType maps the ticket entities.
	/// </summary>
	public partial class SCHEDULE_ITEM_TICKET
	{
		public static int GetEPGUType(int ticketType)
		{
			return TICKET.GetEPGUType(TICKET.TicketTypeEntity(ticketType));
		}
	}
}
