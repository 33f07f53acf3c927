using System;
using System.Collections.Generic;

namespace OBSC.Entities
{
	/// <summary>
	/// An assignment the obstetric care service suggests for a survey (the list of GetAssignmentList): its
	/// name and kind (the Type codes of PLAN_OF_EVENT_LINK) and, when it is planned in time, the ranges of
	/// days it is to be done in. OBSTETRIC_SURVEY.SetDestinationList turns each into a plan link.
	/// </summary>
	[Serializable]
	public class Destination
	{
		/// <summary>
		/// When the assignment is planned: from when, and in which ranges of days with what advice.
		/// </summary>
		[Serializable]
		public class DestinationDiapazon
		{
			public DateTime DateFrom;

			public List<DateDiapazon> DateDiapazons = new List<DateDiapazon>();
		}

		/// <summary>
		/// One range of days (only the dates count) and the advice for it.
		/// </summary>
		[Serializable]
		public class DateDiapazon
		{
			public DateTime DateFrom;

			public DateTime DateTo;

			public string Text;
		}

		public string Name;

		public int Type;

		/// <summary>
		/// The planning in time; null when the assignment has none.
		/// </summary>
		public DestinationDiapazon Diapazon;
	}
}
