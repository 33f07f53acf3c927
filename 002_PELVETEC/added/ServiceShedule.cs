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

		/// <summary>The schedule of the date (its day), added when it is not there yet.</summary>
		public DateShedule GetDateShedule(DateTime date)
		{
			if (DateShedules == null)
				DateShedules = new List<DateShedule>();
			date = date.Date;
			foreach (DateShedule dateShedule in DateShedules)
			{
				if (dateShedule.ActualDate == date)
					return dateShedule;
			}
			DateShedule result = new DateShedule { ActualDate = date, ActualDateSpecified = true, DevicesSchedule = new List<DateShedule.DeviceShedule>() };
			DateShedules.Add(result);
			return result;
		}

		/// <summary>The dates scheduled.</summary>
		public List<DateTime> GetSheduleDates()
		{
			List<DateTime> result = new List<DateTime>();
			if (DateShedules != null)
			{
				foreach (DateShedule dateShedule in DateShedules)
					result.Add(dateShedule.ActualDate);
			}
			return result;
		}

		/// <summary>
		/// Proposes the free sessions of every device and date (PreliminaryTimes): each start, CustomDuration minutes
		/// apart from the start of a work time, whose session lies inside the work time and overlaps no busy time.
		/// </summary>
		public void CalculateAvailableTimes()
		{
			CalculateIntervalTimes(TimeSpan.Zero, TimeSpan.FromDays(1));
		}

		/// <summary>As CalculateAvailableTimes, with the sessions inside from..to only.</summary>
		public void CalculateIntervalTimes(TimeSpan from, TimeSpan to)
		{
			ForEachDevice((dateShedule, device) => device.AddFreeTimes(CustomDuration, dateShedule.ActualDate, from, to, Ascending));
		}

		/// <summary>
		/// For sessions several times a day (hours, minutes): the times of the referral's own earlier sessions
		/// (BusyTime.isPrevious) are proposed again where no other session occupies them.
		/// </summary>
		public void CalculateStepTimes()
		{
			ForEachDevice((dateShedule, device) => device.AddPreviousTimes(dateShedule.ActualDate, Ascending));
		}

		/// <summary>
		/// Proposes free sessions outside the work times (in the same day): right after the end of each work time,
		/// and right before its start, where no busy time is.
		/// </summary>
		public void CalculateAvailableExtraTimes()
		{
			ForEachDevice((dateShedule, device) => device.AddExtraFreeTimes(CustomDuration, dateShedule.ActualDate, Ascending));
		}

		private void ForEachDevice(Action<DateShedule, DateShedule.DeviceShedule> action)
		{
			if (DateShedules == null)
				return;
			foreach (DateShedule dateShedule in DateShedules)
			{
				TimeSpan available = TimeSpan.Zero;
				if (dateShedule.DevicesSchedule != null)
				{
					foreach (DateShedule.DeviceShedule device in dateShedule.DevicesSchedule)
					{
						action(dateShedule, device);
						foreach (DateShedule.DeviceShedule.BusyTime time in device.PreliminaryTimes)
							available += time.To - time.From;
					}
				}
				dateShedule.AvailibleTime = available;
				dateShedule.AvailibleTimeSpecified = true;
			}
		}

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

			/// <summary>The schedule of the device on the date, added when it is not there yet.</summary>
			public DeviceShedule GetDeviceShedule(PRG_DEVICE device)
			{
				if (DevicesSchedule == null)
					DevicesSchedule = new List<DeviceShedule>();
				foreach (DeviceShedule deviceShedule in DevicesSchedule)
				{
					if (deviceShedule.PrgDevice != null && deviceShedule.PrgDevice.Equals(device))
						return deviceShedule;
				}
				DeviceShedule result = new DeviceShedule
				{
					PrgDevice = device,
					BusyTimes = new List<DeviceShedule.BusyTime>(),
					PreliminaryTimes = new List<DeviceShedule.BusyTime>(),
					ExtraTimes = new List<DeviceShedule.BusyTime>(),
					WorkTimes = new List<DeviceShedule.WorkTime>()
				};
				DevicesSchedule.Add(result);
				return result;
			}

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

				/// <summary>Adds a work time (times of day).</summary>
				public void AddWorkingTime(TimeSpan from, TimeSpan to)
				{
					if (WorkTimes == null)
						WorkTimes = new List<WorkTime>();
					WorkTimes.Add(new WorkTime { From = from, To = to });
				}

				/// <summary>Whether the device works on the date (has a work time).</summary>
				public bool isValid()
				{
					return WorkTimes != null && WorkTimes.Count > 0;
				}

				/// <summary>
				/// The start of a free session of duration minutes at from, or else the first one after it on the
				/// date, inside a work time; null when there is none.
				/// </summary>
				public List<TimeSpan> GetAvailableIntervalTime(int duration, DateTime date, TimeSpan from)
				{
					if (duration <= 0 || WorkTimes == null)
						return null;
					TimeSpan length = TimeSpan.FromMinutes(duration);
					TimeSpan? found = null;
					foreach (WorkTime workTime in WorkTimes)
					{
						for (TimeSpan start = workTime.From; start + length <= workTime.To; start += length)
						{
							if (start >= from && IsFree(start, start + length) && (found == null || start < found.Value))
							{
								found = start;
								break;
							}
						}
					}
					return found == null ? null : new List<TimeSpan> { found.Value };
				}

				/// <summary>Whether from..to overlaps no busy time (the referral's own earlier ones aside when isPrevious).</summary>
				public bool IsFree(TimeSpan from, TimeSpan to)
				{
					if (BusyTimes != null)
					{
						foreach (BusyTime busy in BusyTimes)
						{
							if (!busy.isPrevious && busy.From < to && from < busy.To)
								return false;
						}
					}
					return true;
				}

				internal void AddFreeTimes(int duration, DateTime date, TimeSpan from, TimeSpan to, bool ascending)
				{
					if (duration <= 0 || WorkTimes == null)
						return;
					TimeSpan length = TimeSpan.FromMinutes(duration);
					foreach (WorkTime workTime in WorkTimes)
					{
						for (TimeSpan start = workTime.From; start + length <= workTime.To; start += length)
						{
							if (start >= from && start + length <= to && IsFree(start, start + length))
								AddPreliminary(start, start + length, date, ascending);
						}
					}
				}

				internal void AddPreviousTimes(DateTime date, bool ascending)
				{
					if (BusyTimes == null)
						return;
					foreach (BusyTime busy in BusyTimes)
					{
						if (busy.isPrevious && IsFree(busy.From, busy.To))
							AddPreliminary(busy.From, busy.To, date, ascending);
					}
				}

				internal void AddExtraFreeTimes(int duration, DateTime date, bool ascending)
				{
					if (duration <= 0 || WorkTimes == null)
						return;
					TimeSpan length = TimeSpan.FromMinutes(duration);
					foreach (WorkTime workTime in WorkTimes)
					{
						TimeSpan after = workTime.To;
						if (after + length <= TimeSpan.FromDays(1) && IsFree(after, after + length) && !InWorkTime(after, after + length))
							AddPreliminary(after, after + length, date, ascending);
						TimeSpan before = workTime.From - length;
						if (before >= TimeSpan.Zero && IsFree(before, workTime.From) && !InWorkTime(before, workTime.From))
							AddPreliminary(before, workTime.From, date, ascending);
					}
				}

				private bool InWorkTime(TimeSpan from, TimeSpan to)
				{
					foreach (WorkTime workTime in WorkTimes)
					{
						if (workTime.From < to && from < workTime.To)
							return true;
					}
					return false;
				}

				private void AddPreliminary(TimeSpan from, TimeSpan to, DateTime date, bool ascending)
				{
					if (PreliminaryTimes == null)
						PreliminaryTimes = new List<BusyTime>();
					foreach (BusyTime time in PreliminaryTimes)
					{
						if (time.From == from)
							return;
					}
					PreliminaryTimes.Add(new BusyTime { From = from, To = to, ActualDate = date, ActualDateSpecified = true, Ascenging = ascending });
				}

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

					/// <summary>Whether the session is one of the referral's own earlier ones, being moved (not counted as busy).</summary>
					public bool isPrevious { get; set; }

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
