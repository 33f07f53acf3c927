using System;

namespace AKUZ.MessageObjects
{
	/// <summary>A ticket as the schedule shows it: its status and the texts of its number, caption, date, time and colour.</summary>
	[Serializable]
	public class Ticket
	{
		/// <summary>The code of the ticket's status.</summary>
		public int Status;

		/// <summary>The ticket's number.</summary>
		public string Number;

		/// <summary>The caption.</summary>
		public string Text;

		/// <summary>The date, as text.</summary>
		public string Date;

		/// <summary>The time, as text.</summary>
		public string Time;

		/// <summary>The colour to show it in.</summary>
		public string Color;
	}
}
