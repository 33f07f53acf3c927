using System;
using System.Collections.Generic;

namespace AKUZ.MessageObjects
{
	/// <summary>The tickets of a schedule: the primary tickets and the delayed ones.</summary>
	[Serializable]
	public class Tickets
	{
		/// <summary>The primary tickets.</summary>
		public List<Ticket> PrimaryTickets;

		/// <summary>The delayed tickets.</summary>
		public List<Ticket> DelayedTickets;
	}
}
