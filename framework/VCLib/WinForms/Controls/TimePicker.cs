using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// A box for a time of day (hours and minutes, HH:mm, changed with the arrows or typed): Value is the time as a
	/// TimeSpan, Hours and Minutes its parts; OnValueChanged is raised when it changes.
	/// </summary>
	[DefaultEvent("OnValueChanged")]
	public class TimePicker : UserControl
	{
		private readonly DateTimePicker picker;

		public TimePicker()
		{
			picker = new DateTimePicker
			{
				Dock = DockStyle.Fill,
				Format = DateTimePickerFormat.Custom,
				CustomFormat = "HH:mm",
				ShowUpDown = true,
				Value = DateTime.Today
			};
			picker.ValueChanged += (sender, e) =>
			{
				var handler = OnValueChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			};
			Controls.Add(picker);
			Height = picker.PreferredHeight;
		}

		public event EventHandler OnValueChanged;

		/// <summary>The time of day (its days part is dropped).</summary>
		public TimeSpan Value
		{
			get { return new TimeSpan(picker.Value.Hour, picker.Value.Minute, 0); }
			set
			{
				var time = new TimeSpan(value.Hours, value.Minutes, 0);
				picker.Value = DateTime.Today.Add(time);
			}
		}

		[DefaultValue(0)]
		public int Hours
		{
			get { return Value.Hours; }
			set { Value = new TimeSpan(Math.Max(0, Math.Min(23, value)), Minutes, 0); }
		}

		[DefaultValue(0)]
		public int Minutes
		{
			get { return Value.Minutes; }
			set { Value = new TimeSpan(Hours, Math.Max(0, Math.Min(59, value)), 0); }
		}
	}
}
