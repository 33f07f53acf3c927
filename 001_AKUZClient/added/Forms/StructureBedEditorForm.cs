// Added: StructureBedEditorForm, which PatientStructureBedEditorForm shows modal to give the selected movement cards
// a new bed profile and reads the choice back from CurStrBed; no file declares it. Written in its plainest working
// form from that caller; the profiles offered are chosen as PatientsInReanimationOfDivisionPattern chooses the bed
// profile of a division (linked through DIVISION_LINK_STRUCTURE_BED and valid today).
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// The choice of a bed profile (STRUCTURE_BED) of a division for the selected cards: their present profiles are
	/// shown above, the division's profiles valid today in a list; "ОК" (or a double click) closes with OK and the
	/// chosen profile in CurStrBed.
	/// </summary>
	public class StructureBedEditorForm : Form
	{
		/// <summary>The chosen bed profile (null until chosen).</summary>
		public STRUCTURE_BED CurStrBed;

		private readonly ListBox StructureBedListBox = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = "DisplayName" };
		private readonly Label CurrentLabel = new Label { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(4) };
		private readonly Button OkButton = new Button { Text = "ОК", AutoSize = true };
		private readonly Button CancelBtn = new Button { Text = "Отмена", AutoSize = true, DialogResult = DialogResult.Cancel };

		public StructureBedEditorForm(List<STRUCTURE_BED> structureBeds, DIVISION division)
		{
			Text = "Профиль койки";
			StartPosition = FormStartPosition.CenterParent;
			Size = new System.Drawing.Size(500, 400);
			List<string> current = new List<string>();
			foreach (STRUCTURE_BED bed in structureBeds)
				current.Add(bed.DisplayName);
			CurrentLabel.Text = "Текущие профили: " + (current.Count > 0 ? string.Join(", ", current) : "не указаны");

			System.DateTime today = LocalConfiguration.GetDateTime().Date;
			Query bedQuery = new Query(STRUCTURE_BED._Entity);
			Criteria bedCrit = new Criteria();
			CriterionExists exists = new CriterionExists();
			exists.EntityName = DIVISION_LINK_STRUCTURE_BED._Entity;
			exists.Condition = new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, new BaseObjectOperand(division));
			bedCrit.Add(exists);
			bedCrit.Add(new Criterion(new Path(STRUCTURE_BED.siaDateBegin), new ConstOperand(today), CriterionOperator.LessOrEqual));
			Criteria validTo = new Criteria(ConditionType.Or);
			validTo.Add(new Criterion(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(null))));
			validTo.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(today), CriterionOperator.GreaterOrEqual));
			bedCrit.Add(validTo);
			bedQuery.Condition = bedCrit;
			bedQuery.ReturnAttributes.Add(STRUCTURE_BED.siaName);
			foreach (BaseObject bed in bedQuery.Run())
				StructureBedListBox.Items.Add(bed);
			if (StructureBedListBox.Items.Count > 0)
				StructureBedListBox.SelectedIndex = 0;

			StructureBedListBox.DoubleClick += (s, e) => Accept();
			OkButton.Click += (s, e) => Accept();
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			buttons.Controls.Add(CancelBtn);
			buttons.Controls.Add(OkButton);
			Controls.Add(StructureBedListBox);
			Controls.Add(CurrentLabel);
			Controls.Add(buttons);
			CancelButton = CancelBtn;
		}

		private void Accept()
		{
			CurStrBed = StructureBedListBox.SelectedItem as STRUCTURE_BED;
			if (CurStrBed == null)
			{
				MessageBox.Show("Выберите профиль койки.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
