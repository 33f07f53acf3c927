/*
 * Edits an OBSTETRIC_CARE object with a text box for its name and two combo boxes for its type and
 * kind of care. InitializeComponent creates the controls, and CustomInitControls then binds each
 * one to its attribute path and registers it through Connect.
 */
using System.Drawing;
using System.Windows.Forms;
using OBSC.Entities;
using PriteTra.UI;

namespace OBSC.Client
{
	/// <summary>
	/// Форма редактирования OBSTETRIC_CARE: the name of the activity, its type and whether its kind of care is given.
	/// </summary>
	public class ObstetricCareForm : OBSCDataForm
	{
		private Label NameLabel;
		private DbcTextBox NameDbcTextBox;
		private Label TypeLabel;
		private DbcComboBoxTbl TypeDbcComboBoxTbl;
		private Label CareTypeLabel;
		private DbcComboBoxTbl CareTypeDbcComboBoxTbl;

		public ObstetricCareForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			NameDbcTextBox.SetDataPath(OBSTETRIC_CARE.siaName);
			Connect(NameDbcTextBox);

			// Both combo boxes use the DropDownList style, so the user can pick only the listed
			// values and cannot type free text.
			TypeDbcComboBoxTbl.SetDataPath(OBSTETRIC_CARE.sichType);
			Connect(TypeDbcComboBoxTbl);

			CareTypeDbcComboBoxTbl.SetDataPath(OBSTETRIC_CARE.sichCareType);
			Connect(CareTypeDbcComboBoxTbl);
		}

		private void InitializeComponent()
		{
			NameLabel = new Label { AutoSize = true, Location = new Point(3, 6), Name = "NameLabel", Text = "Наименование" };
			NameDbcTextBox = new DbcTextBox { Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, Location = new Point(120, 3), Name = "NameDbcTextBox", Size = new Size(350, 20), TabIndex = 1 };
			TypeLabel = new Label { AutoSize = true, Location = new Point(3, 32), Name = "TypeLabel", Text = "Тип" };
			TypeDbcComboBoxTbl = new DbcComboBoxTbl { ChoiceAttributeMode = true, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 29), Name = "TypeDbcComboBoxTbl", Size = new Size(200, 21), TabIndex = 2 };
			CareTypeLabel = new Label { AutoSize = true, Location = new Point(3, 58), Name = "CareTypeLabel", Text = "Вид помощи" };
			CareTypeDbcComboBoxTbl = new DbcComboBoxTbl { ChoiceAttributeMode = true, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 55), Name = "CareTypeDbcComboBoxTbl", Size = new Size(200, 21), TabIndex = 3 };
			SuspendLayout();
			Controls.Add(NameLabel);
			Controls.Add(NameDbcTextBox);
			Controls.Add(TypeLabel);
			Controls.Add(TypeDbcComboBoxTbl);
			Controls.Add(CareTypeLabel);
			Controls.Add(CareTypeDbcComboBoxTbl);
			FetchMode = FetchMode.Full;
			MinimumSize = new Size(480, 90);
			Name = "ObstetricCareForm";
			Size = new Size(480, 90);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
