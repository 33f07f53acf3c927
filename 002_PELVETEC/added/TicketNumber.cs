using System;

namespace AKUZ.MessageObjects
{
	/// <summary>The number given to a ticket (TICKET) of the schedule; as the electronic-queue service's answer to a call
	/// (QueueHandler.Call) it carries the result code too.</summary>
	[Serializable]
	public class TicketNumber : QmsResponse
	{
		/// <summary>The ticket's identifier.</summary>
		public Guid TicketID;

		/// <summary>The number; null when none is given.</summary>
		public string Number;
	}
}
