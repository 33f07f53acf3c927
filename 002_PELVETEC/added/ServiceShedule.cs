using System;
using System.Collections.Generic;
using AKUZ.Entities;

namespace AKUZ.MessageObjects
{
	/// <summary>The schedule of a medical service: per date, the schedule of each physiotherapy device.</summary>
	[Serializable]
	public class ServiceShedule
	{
		/// <summary>The service scheduled.</summary>
		public MEDICAL_SERVICE Service { get; set; }

		/// <summary>A session duration (minutes) chosen instead of the service's own.</summary>
		public int CustomDuration { get; set; }

		/// <summary>Whether free times are looked for from the start of the day (true) or from its end.</summary>
		public bool Ascending { get; set; }

		/// <summary>Whether the sessions may lie outside the work times.</summary>
		public bool OffSchedule { get; set; }

		/// <summary>The schedule of each date.</summary>
		public List<DateShedule> DateShedules { get; set; }

		/// <summary>The schedule of one date.</summary>
		[Serializable]
		public class DateShedule
		{
			/// <summary>Whether ActualDate is set.</summary>
			public bool ActualDateSpecified { get; set; }

			/// <summary>The date.</summary>
			public DateTime ActualDate { get; set; }

			/// <summary>Whether AvailibleTime is set.</summary>
			public bool AvailibleTimeSpecified { get; set; }

			/// <summary>The free time left on the date.</summary>
			public TimeSpan AvailibleTime { get; set; }

			/// <summary>The schedule of each device on the date.</summary>
			public List<DeviceShedule> DevicesSchedule { get; set; }

			/// <summary>The schedule of one device on a date.</summary>
			[Serializable]
			public class DeviceShedule
			{
				/// <summary>The device.</summary>
				public PRG_DEVICE PrgDevice { get; set; }

				/// <summary>The number of sessions.</summary>
				public int SessionCount { get; set; }

				/// <summary>The occupied times.</summary>
				public List<BusyTime> BusyTimes { get; set; }

				/// <summary>The times proposed but not yet recorded.</summary>
				public List<BusyTime> PreliminaryTimes { get; set; }

				/// <summary>The occupied times outside the work times.</summary>
				public List<BusyTime> ExtraTimes { get; set; }

				/// <summary>The work times of the device.</summary>
				public List<WorkTime> WorkTimes { get; set; }

				/// <summary>A time of the day occupied by a session.</summary>
				[Serializable]
				public class BusyTime
				{
					/// <summary>The start (time of day).</summary>
					public TimeSpan From { get; set; }

					/// <summary>The end (time of day).</summary>
					public TimeSpan To { get; set; }

					/// <summary>The place (session) that occupies the time.</summary>
					public PHYSIOTHERAPY_OCCUPIED_PLACE OccupaedPlace { get; set; }

					/// <summary>Whether ActualDate is set.</summary>
					public bool ActualDateSpecified { get; set; }

					/// <summary>The date of the session.</summary>
					public DateTime ActualDate { get; set; }

					/// <summary>The number of the session in its course.</summary>
					public int SessionNumber { get; set; }

					/// <summary>Whether the time was chosen by the user.</summary>
					public bool IsChosedTime { get; set; }

					/// <summary>Whether the time is selected.</summary>
					public bool IsSelected { get; set; }

					/// <summary>Whether the time was found searching from the start of the day.</summary>
					public bool Ascenging { get; set; }

					/// <summary>Whether from..to lies wholly inside one of the work times.</summary>
					public bool IncludedInWorkTime(TimeSpan from, TimeSpan to, List<WorkTime> workTimes)
					{
						if (workTimes == null)
							return false;
						foreach (WorkTime workTime in workTimes)
						{
							if (workTime != null && workTime.From <= from && to <= workTime.To)
								return true;
						}
						return false;
					}
				}

				/// <summary>A work time of a device (times of day).</summary>
				[Serializable]
				public class WorkTime
				{
					/// <summary>The start.</summary>
					public TimeSpan From { get; set; }

					/// <summary>The end.</summary>
					public TimeSpan To { get; set; }
				}
			}
		}
	}
}
