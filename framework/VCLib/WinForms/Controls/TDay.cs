using System;

namespace VCLib.WinForms.Controls
{
	/// <summary>A day of the temperature sheet: its date, the day of the illness, its morning and evening data.</summary>
	public class TDay
	{
		public DateTime Date { get; set; }

		public int DayOfIllness { get; set; }

		public DailyData Morning { get; set; }

		public DailyData Evening { get; set; }
	}
}
