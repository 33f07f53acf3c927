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
			string ageText;
			int age;
			GetAges(birthday, out ageText, out age);
			Age.Value = age;
			AgeText.Value = ageText;
		}

		/// <summary>
		/// The age unit and count as SetAge sets them (AmbulanceInteractionHandler fills a call's age with them).
		/// </summary>
		public static void GetAges(DateTime birthday, out string ageText, out int age)
		{
			var diff = U.GetDateTimeSpan(birthday.Date, LocalConfiguration.GetDateTime().Date);
			if (diff.Years > 0)
			{
				age = 1;
				ageText = diff.Years.ToString();
			}
			else if (diff.Months > 0)
			{
				age = 2;
				ageText = diff.Months.ToString();
			}
			else if (diff.Days > 7)
			{
				age = 3;
				ageText = (diff.Days / 7).ToString();
			}
			else
			{
				age = 4;
				ageText = diff.Days.ToString();
			}
		}
	}
}
