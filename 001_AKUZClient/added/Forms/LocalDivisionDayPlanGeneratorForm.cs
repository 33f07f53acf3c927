// Added: LocalDivisionDayPlanGeneratorForm, which HospitalisationPlanEditorBaseForm opens modal to create
// the operation plan of a division's day (filling DivisionlinkBox and dateTimePicker); no file declares it. Written in
// its plainest working form from its caller.
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Creates the operation plan (DIVISION_DAY_OPERATION_PLAN) of the division and day chosen and opens it;
	/// "ОК" returns the plan.
	/// </summary>
	public class LocalDivisionDayPlanGeneratorForm : PlainDialogForm
	{
		public readonly LinkBox DivisionlinkBox = new LinkBox { Entity = DIVISION._Entity, Dock = DockStyle.Top };

		public readonly DateTimePicker dateTimePicker = new DateTimePicker { Format = DateTimePickerFormat.Short, Dock = DockStyle.Top };

		public LocalDivisionDayPlanGeneratorForm(POST post)
			: base("Создание операционного плана")
		{
			Post = post;
			Body.Controls.Add(dateTimePicker);
			Body.Controls.Add(new Label { Text = "День плана", Dock = DockStyle.Top });
			Body.Controls.Add(DivisionlinkBox);
			Body.Controls.Add(new Label { Text = "Отделение", Dock = DockStyle.Top });
		}

		/// <summary>The post that creates the plan.</summary>
		public POST Post { get; private set; }

		protected override bool TryAccept(out object result)
		{
			result = null;
			var division = DivisionlinkBox.SelectedObject as DIVISION;
			if (division == null)
			{
				MessageBox.Show("Выберите отделение.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			var plan = DIVISION_DAY_OPERATION_PLAN.GetInstance(true);
			plan.Division = division;
			plan.OperationPlanDate.Value = dateTimePicker.Value.Date;
			result = OpenFormProcess.Run(plan, true, null, this) ?? plan;
			return true;
		}
	}
}
