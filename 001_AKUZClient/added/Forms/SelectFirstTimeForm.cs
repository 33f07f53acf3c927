// Added: SelectFirstTimeForm, the dialog in which OperationPlanForm asks the time the first operation of
// the day starts at (it reads HourTimePicker; the dialog's result is the form itself); no file declares it. Written
// from its caller.
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>The hour and minute of the first operation of the day.</summary>
	public class SelectFirstTimeForm : PlainDialogForm
	{
		public readonly DateTimePicker HourTimePicker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Dock = DockStyle.Top, Value = DateTime.Today.AddHours(8) };

		public SelectFirstTimeForm()
			: base("Время начала первой операции")
		{
			Body.Controls.Add(HourTimePicker);
			Height = 120;
		}

		protected override bool TryAccept(out object result)
		{
			result = this;
			return true;
		}
	}
}
