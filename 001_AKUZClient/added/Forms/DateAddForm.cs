// Added: DateAddForm, the window of HospitalListDestCorrectForm(New) that asks from which day a new
// destination starts (it reads DateAdd after "OK"); no file declares it. Written from its callers.
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>The day (and time) from which a destination is given, offered from the day passed in.</summary>
	public class DateAddForm : PlainWindowForm
	{
		private readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm" };

		public DateAddForm(DateTime date)
			: base("Дата назначения")
		{
			picker.Value = date < picker.MinDate ? DateTime.Today : date;
			AddRow("Назначить с", picker);
			ClientSize = new System.Drawing.Size(340, 80);
		}

		/// <summary>The day and the time of the destination, offered from the day and the time passed in (an empty time
		/// offers the day's beginning).</summary>
		public DateAddForm(DateTime date, DateTime time)
			: this(time == DateTime.MinValue ? date : date.Date + time.TimeOfDay)
		{
		}

		/// <summary>The day chosen.</summary>
		public DateTime DateAdd
		{
			get { return picker.Value; }
		}

		/// <summary>The time chosen (on the day chosen).</summary>
		public DateTime TimeAdd
		{
			get { return picker.Value; }
		}
	}
}
