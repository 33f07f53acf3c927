using System;
using System.Collections.Generic;
using AKUZ.Entities;

namespace AKUZ.MessageObjects
{
	/// <summary>The times of a physiotherapy device on a date, with the place being cancelled.</summary>
	[Serializable]
	public class DeviceTime
	{
		/// <summary>The device.</summary>
		public PRG_DEVICE PrgDevice { get; set; }

		/// <summary>Whether ActualDate is set.</summary>
		public bool ActualDateSpecified { get; set; }

		/// <summary>The date.</summary>
		public DateTime ActualDate { get; set; }

		/// <summary>The number of sessions.</summary>
		public int SessionCount { get; set; }

		/// <summary>The place being cancelled.</summary>
		public PHYSIOTHERAPY_OCCUPIED_PLACE CancelPlace { get; set; }

		/// <summary>The work times of the device.</summary>
		public List<ServiceShedule.DateShedule.DeviceShedule.WorkTime> WorkTimes { get; set; }

		/// <summary>The occupied times.</summary>
		public List<ServiceShedule.DateShedule.DeviceShedule.BusyTime> BusyTimes { get; set; }

		/// <summary>The occupied times outside the work times.</summary>
		public List<ServiceShedule.DateShedule.DeviceShedule.BusyTime> ExtraTimes { get; set; }
	}
}
