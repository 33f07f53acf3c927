// Added: ChangeOperationTimeForm, the dialog in which DivisionDayOperationPlanForm and
// OperationRoomEditorPlanForm change the length of a planned operation and of the cleaning after it (they set and
// read the two pickers; the dialog's result is the form itself); no file declares it. Written from its callers.
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Two durations shown as times of day after midnight (90 minutes is 01:30): the operation and the period after
	/// it. "ОК" gives the form back; the caller reads the pickers.
	/// </summary>
	public class ChangeOperationTimeForm : PlainDialogForm
	{
		public readonly DateTimePicker OperationTimePicker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Dock = DockStyle.Top };

		public readonly DateTimePicker PostOperationPeriodTimePicker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Dock = DockStyle.Top };

		public ChangeOperationTimeForm()
			: base("Длительность операции")
		{
			Body.Controls.Add(PostOperationPeriodTimePicker);
			Body.Controls.Add(new Label { Text = "Послеоперационный период (уборка)", Dock = DockStyle.Top, AutoSize = true });
			Body.Controls.Add(OperationTimePicker);
			Body.Controls.Add(new Label { Text = "Длительность операции", Dock = DockStyle.Top, AutoSize = true });
			Height = 180;
		}

		protected override bool TryAccept(out object result)
		{
			result = this;
			return true;
		}
	}
}
