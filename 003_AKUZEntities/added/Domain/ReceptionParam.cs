using System;
using System.Collections.Generic;

namespace AKUZ.Entities
{
	/// <summary>
	/// What ReceptionInfo counts and lays out the tickets of one working period from: the period, the length of
	/// a primary and a secondary reception, the share of secondary ones and where they go, the breaks, and for a
	/// recount the wanted totals and the tickets that are kept.
	/// </summary>
	public class ReceptionParam
	{
		/// <summary>
		/// A break or a kept ticket: its kind (the entity of its ticket), begin and length in minutes.
		/// </summary>
		public class Reception
		{
			public Reception(string objType)
			{
				ObjType = objType;
			}

			/// <summary>
			/// The entity of the ticket the interval becomes (TICKET.TicketTypeEntity).
			/// </summary>
			public string ObjType { get; private set; }

			/// <summary>
			/// The time of day it begins; a time before the working period begins is on the next day.
			/// </summary>
			public TimeSpan? BeginTime { get; set; }

			/// <summary>
			/// Its length in minutes.
			/// </summary>
			public int? Duration { get; set; }
		}

		/// <summary>
		/// The length of a primary reception in minutes; without SecondaryMoment the time of one primary
		/// reception together with its share of secondary ones.
		/// </summary>
		public int? Moment { get; set; }

		/// <summary>
		/// The length of a secondary reception in minutes, null when they share Moment.
		/// </summary>
		public int? SecondaryMoment { get; set; }

		/// <summary>
		/// The length of a slot in minutes in the mode of the federal portal (ЕПГУ).
		/// </summary>
		public int EPGUMoment { get; set; }

		/// <summary>
		/// The time of day the working period begins and ends; an end not after the begin is on the next day.
		/// </summary>
		public TimeSpan? WorkBegin { get; set; }

		public TimeSpan? WorkEnd { get; set; }

		/// <summary>
		/// Secondary receptions per primary one.
		/// </summary>
		public decimal SecondaryRatio { get; set; }

		/// <summary>
		/// Where the secondary receptions go among the primary ones.
		/// </summary>
		public ReceptionInfo.Distribution Distribution { get; set; }

		/// <summary>
		/// Whether ReceptionInfo lays out the intervals or only counts.
		/// </summary>
		public bool GenerateIntervals { get; set; }

		/// <summary>
		/// The breaks.
		/// </summary>
		public List<Reception> FreeTimes { get; private set; }

		/// <summary>
		/// For a recount (ReceptionInfo.GetReceptionInfo2): the wanted number of primary and secondary tickets,
		/// kept ones included.
		/// </summary>
		public int PrimaryCount { get; set; }

		public int SecondaryCount { get; set; }

		/// <summary>
		/// For a recount: the primary and secondary tickets that are kept; they hold their time.
		/// </summary>
		public List<Reception> PrimaryTickets { get; private set; }

		public List<Reception> SecondaryTickets { get; private set; }

		public ReceptionParam()
		{
			FreeTimes = new List<Reception>();
			PrimaryTickets = new List<Reception>();
			SecondaryTickets = new List<Reception>();
			Distribution = ReceptionInfo.Distribution.Uniform;
			GenerateIntervals = true;
		}
	}
}
