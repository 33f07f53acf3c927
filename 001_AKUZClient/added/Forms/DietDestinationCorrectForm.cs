// Added: DietDestinationCorrectForm, the window in which HospitalListDestCorrectFormNew and
// StandartAppointmentDictionaryForm set how a diet is given (they read DateAdd, EatNumber and DayNumber after "OK");
// no file declares it. Written from its callers.
using System;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// A diet destination: from which day (not asked when the day passed in is DateTime.MinValue, as for a
	/// template), how many meals a day and for how many days (one meal, one day to start with).
	/// </summary>
	public class DietDestinationCorrectForm : PlainWindowForm
	{
		private readonly DateTimePicker datePicker = new DateTimePicker { Format = DateTimePickerFormat.Short };
		private readonly NumericUpDown eatBox = new NumericUpDown { Minimum = 1, Maximum = 12, Value = 1 };
		private readonly NumericUpDown dayBox = new NumericUpDown { Minimum = 0, Maximum = 365, Value = 1 };

		public DietDestinationCorrectForm(APPOINTMENT_DIET_DICTIONARY diet, DateTime date)
			: base(diet == null || diet.Name.IsNull ? "Диета" : diet.Name.Value)
		{
			if (date != DateTime.MinValue)
			{
				datePicker.Value = date;
				AddRow("Назначить с", datePicker);
			}
			AddRow("Приёмов пищи в день", eatBox);
			AddRow("Количество дней", dayBox);
			ClientSize = new System.Drawing.Size(340, 140);
		}

		public DateTime DateAdd
		{
			get { return datePicker.Value.Date; }
		}

		public int EatNumber
		{
			get { return (int)eatBox.Value; }
		}

		public int DayNumber
		{
			get { return (int)dayBox.Value; }
		}
	}
}
