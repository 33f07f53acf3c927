// Added: DictionaryBaseForm, the form of a plain dictionary entry (DICTIONARY_BASE: code and name) that
// RKvdNotifyModule opens for SOCIAL_STATUS and KVD_PROFESSION, and the panel that the KVD dictionary forms
// (KvdChildInstitutionForm, KvdLpuForm, KvdSocialGroupForm, VaccineTypeForm ...) embed for the code and name of their
// own entry; no file declares it. Written from its callers.
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The code and the name of a dictionary entry (DICTIONARY_BASE) in two captioned text boxes. Alone it is the
	/// entry's form; embedded it is the part of a larger dictionary form that edits the two common attributes.
	/// </summary>
	public class DictionaryBaseForm : VCLibDataForm
	{
		private readonly DbcTextBox codeTextBox = new DbcTextBox { Name = "CodeDbcTextBox", Dock = DockStyle.Fill };
		private readonly DbcTextBox nameTextBox = new DbcTextBox { Name = "NameDbcTextBox", Dock = DockStyle.Fill };

		public DictionaryBaseForm()
		{
			MinimumSize = new Size(321, 55);
			Size = new Size(391, 55);
			var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			table.Controls.Add(new Label { Text = "Код", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
			table.Controls.Add(codeTextBox, 1, 0);
			table.Controls.Add(new Label { Text = "Наименование", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
			table.Controls.Add(nameTextBox, 1, 1);
			Controls.Add(table);
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			codeTextBox.SetDataPath(DICTIONARY_BASE.siaCode);
			Connect(codeTextBox);
			nameTextBox.SetDataPath(DICTIONARY_BASE.siaName);
			Connect(nameTextBox);
		}
	}
}
