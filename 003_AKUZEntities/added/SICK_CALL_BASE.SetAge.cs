using System;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	/// <summary>
	/// The age of the called-for patient from his birthday, as ErWebServiceManager.13 fills it for a call from the portal.
	/// </summary>
	public partial class SICK_CALL_BASE
	{
		/// <summary>
		/// Sets Age (the unit: 1 years, 2 months, 3 weeks, 4 days) and AgeText (the count in that unit) from the
		/// birthday to today: years when there is a whole year, else months, else weeks past the first week, else days.
		/// </summary>
		public void SetAge(DateTime birthday)
		{
			var diff = U.GetDateTimeSpan(birthday.Date, LocalConfiguration.GetDateTime().Date);
			if (diff.Years > 0)
			{
				Age.Value = 1;
				AgeText.Value = diff.Years.ToString();
			}
			else if (diff.Months > 0)
			{
				Age.Value = 2;
				AgeText.Value = diff.Months.ToString();
			}
			else if (diff.Days > 7)
			{
				Age.Value = 3;
				AgeText.Value = (diff.Days / 7).ToString();
			}
			else
			{
				Age.Value = 4;
				AgeText.Value = diff.Days.ToString();
			}
		}
	}
}
