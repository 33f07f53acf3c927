using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.Common;

namespace VCLib.Client
{
	/// <summary>
	/// Shows the results of a user validation (ValidateObjectProcess), a row per condition: its description and its
	/// message. Opened modal (OpenFormProcess.Run(form, true)), Data is the answer: DialogResult.OK to go on, Cancel to
	/// stop; an Error result allows only stopping.
	/// </summary>
	public class ValidationResultForm : BaseForm
	{
		public ValidationResultForm(List<ValidationConditionResult> results)
		{
			Text = "Результаты проверки";
			Size = new Size(560, 320);
			Data = DialogResult.Cancel;
			var list = new ListView { Name = "resultsListView", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
			list.Columns.Add("Условие", 220);
			list.Columns.Add("Сообщение", 300);
			foreach (var result in results ?? new List<ValidationConditionResult>())
				list.Items.Add(new ListViewItem(new[] { result.ErrorDescription ?? string.Empty, result.ErrorText ?? string.Empty }));
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
			var cancel = new Button { Text = "Отмена", Width = 90 };
			cancel.Click += (s, e) => Answer(DialogResult.Cancel);
			buttons.Controls.Add(cancel);
			if (results == null || !results.Any(r => r.Type == ValidationConditionResult.ResultType.Error))
			{
				var ok = new Button { Text = "Продолжить", Width = 90 };
				ok.Click += (s, e) => Answer(DialogResult.OK);
				buttons.Controls.Add(ok);
			}
			Controls.Add(list);
			Controls.Add(buttons);
		}

		private void Answer(DialogResult answer)
		{
			Data = answer;
			var window = FindForm();
			if (window != null && window.Modal)
				window.DialogResult = answer;
		}
	}
}
