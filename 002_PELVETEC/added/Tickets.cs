using System;
using System.Collections.Generic;

namespace AKUZ.MessageObjects
{
	/// <summary>The tickets of a schedule: the primary tickets and the delayed ones; as the electronic-queue service's
	/// answer to gettickets (QueueHandler.GetTickets) it carries the result code too.</summary>
	[Serializable]
	public class Tickets : QmsResponse
	{
		/// <summary>The primary tickets.</summary>
		public List<Ticket> PrimaryTickets;

		/// <summary>The delayed tickets.</summary>
		public List<Ticket> DelayedTickets;
	}
}
