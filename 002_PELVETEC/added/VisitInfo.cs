using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A visit of the woman during the pregnancy in a birth-certificate (ERS) message (VisitsInfo.visit).</summary>
	[Serializable]
	public class VisitInfo
	{
		/// <summary>The date of the visit; null when the woman did not come.</summary>
		public DateTime? visitDate;

		/// <summary>The length of the pregnancy on the day of the visit, in weeks; null when not stated.</summary>
		public int? pregnancyTimeOnVisitDate;

		/// <summary>The date the visit was planned for; null when none.</summary>
		public DateTime? scheduledVisitDate;

		/// <summary>The woman did not come.</summary>
		public bool isNoVisit;
	}
}
