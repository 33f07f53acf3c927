// Added: PatientRrpListForm, which PatientRrpSearchForm shows modal with the records the regional patient register
// found (RRPPatientSearch) and reads the choice back from index; no file declares it. Written in its plainest working
// form from that caller.
using System.Collections.Generic;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The choice among the patients found in the regional patient register: one row per record (its values as the
	/// register gave them). index: the chosen row (0..), -1 "register a new patient", -2 "skip registration"
	/// (also when the window is closed without a choice).
	/// </summary>
	public class PatientRrpListForm : Form
	{
		/// <summary>The chosen record's position in the list given, -1 new registration, -2 skip.</summary>
		public int index = -2;

		private readonly ListView RecordsListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
		private readonly Button ChooseButton = new Button { Text = "Выбрать", AutoSize = true };
		private readonly Button NewButton = new Button { Text = "Зарегистрировать нового", AutoSize = true };
		private readonly Button SkipButton = new Button { Text = "Пропустить", AutoSize = true };

		public PatientRrpListForm(List<VCLib.SDProcessing.DataObject> records)
		{
			Text = "Пациенты, найденные в региональном регистре";
			StartPosition = FormStartPosition.CenterParent;
			Size = new System.Drawing.Size(800, 400);
			RecordsListView.Columns.Add("№", 40);
			RecordsListView.Columns.Add("Данные регистра", 720);
			for (int i = 0; i < records.Count; i++)
			{
				List<string> values = new List<string>();
				if (records[i] != null)
					foreach (KeyValuePair<string, object> pair in records[i])
						values.Add(pair.Key + ": " + pair.Value);
				ListViewItem item = new ListViewItem(new[] { (i + 1).ToString(), string.Join("; ", values) });
				item.Tag = i;
				RecordsListView.Items.Add(item);
			}
			if (RecordsListView.Items.Count > 0)
				RecordsListView.Items[0].Selected = true;
			RecordsListView.DoubleClick += (s, e) => Choose();
			ChooseButton.Click += (s, e) => Choose();
			NewButton.Click += (s, e) => Finish(-1);
			SkipButton.Click += (s, e) => Finish(-2);
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			buttons.Controls.Add(SkipButton);
			buttons.Controls.Add(NewButton);
			buttons.Controls.Add(ChooseButton);
			Controls.Add(RecordsListView);
			Controls.Add(buttons);
		}

		private void Choose()
		{
			if (RecordsListView.SelectedItems.Count == 0)
			{
				MessageBox.Show("Выберите пациента.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			Finish((int)RecordsListView.SelectedItems[0].Tag);
		}

		private void Finish(int chosen)
		{
			index = chosen;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
