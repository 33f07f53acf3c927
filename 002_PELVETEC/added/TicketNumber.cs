using System;

namespace AKUZ.MessageObjects
{
	/// <summary>The number given to a ticket (TICKET) of the schedule.</summary>
	[Serializable]
	public class TicketNumber
	{
		/// <summary>The ticket's identifier.</summary>
		public Guid TicketID;

		/// <summary>The number; null when none is given.</summary>
		public string Number;
	}
}
