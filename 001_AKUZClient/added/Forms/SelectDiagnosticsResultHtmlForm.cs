// Added: SelectDiagnosticsResultHtmlForm, which the examination forms (MainExaminationForm,
// AmbulanceMedicalExaminationForm) open to paste research results into the examination text and no file declares,
// written from its callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// The research results (DIAGNOSTICS_RESULTS) of the event (AmbulanceEvent), of the movement only when one is given
	/// (Movement), a row each (date and research) with a check box. Opened modal; on OK DataHtml is the HTML results of
	/// the rows checked, one after another; null when nothing was chosen.
	/// </summary>
	public class SelectDiagnosticsResultHtmlForm : BaseForm
	{
		private readonly ListView resultsListView;

		public SelectDiagnosticsResultHtmlForm()
		{
			Text = "Выбор результатов исследований";
			Size = new Size(560, 360);
			resultsListView = new ListView { Name = "resultsListView", Dock = DockStyle.Fill, View = View.Details, CheckBoxes = true, FullRowSelect = true };
			resultsListView.Columns.Add("Дата", 120);
			resultsListView.Columns.Add("Исследование", 400);
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
			var cancel = new Button { Text = "Отмена", Width = 90 };
			cancel.Click += (s, e) => Close(false);
			var ok = new Button { Text = "Вставить", Width = 90 };
			ok.Click += (s, e) => Close(true);
			buttons.Controls.Add(cancel);
			buttons.Controls.Add(ok);
			Controls.Add(resultsListView);
			Controls.Add(buttons);
		}

		public override string Caption
		{
			get { return Text; }
		}

		/// <summary>The event whose results are listed.</summary>
		public AMBULANCE_EVENT AmbulanceEvent { get; set; }

		/// <summary>The movement the results are narrowed to (null: all of the event).</summary>
		public MOVEMENT Movement { get; set; }

		/// <summary>The HTML of the results chosen; null when none was.</summary>
		public string DataHtml { get; private set; }

		public override void Initialize()
		{
			base.Initialize();
			resultsListView.Items.Clear();
			if (AmbulanceEvent == null)
				return;
			var condition = new Criteria();
			condition.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(AmbulanceEvent)));
			if (Movement != null)
				condition.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(Movement)));
			var query = new Query("AKUZ.DIAGNOSTICS_RESULTS", condition);
			query.ReturnAttributes = new PathsCollection(new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
				new Path(DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName), new Path(DIAGNOSTICS_RESULTS.siaHtmlResult));
			foreach (DIAGNOSTICS_RESULTS result in query.Run())
			{
				var date = result.PostingDate.IsNull ? string.Empty : result.PostingDate.Value.ToString("dd.MM.yyyy HH:mm");
				var research = result.Research == null ? string.Empty : result.Research.DisplayName;
				resultsListView.Items.Add(new ListViewItem(new[] { date, research }) { Tag = result });
			}
		}

		private void Close(bool chosen)
		{
			DataHtml = null;
			if (chosen)
			{
				var html = new StringBuilder();
				foreach (ListViewItem item in resultsListView.CheckedItems)
					html.Append(((DIAGNOSTICS_RESULTS)item.Tag).HtmlResult.Value);
				if (resultsListView.CheckedItems.Count > 0)
					DataHtml = html.ToString();
			}
			var window = FindForm();
			if (window != null && window.Modal)
				window.DialogResult = chosen ? DialogResult.OK : DialogResult.Cancel;
		}
	}
}
