using System;

namespace VCLib.WinForms.Controls
{
	/// <summary>The day a CalendarControl changed to.</summary>
	public class SelectedDateChangedEventArgs : EventArgs
	{
		public SelectedDateChangedEventArgs(DateTime selectedDate)
		{
			SelectedDate = selectedDate;
		}

		public DateTime SelectedDate { get; private set; }
	}
}
