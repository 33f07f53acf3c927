// Added: KkmSelectForm, which PayMasterPatientForm opens modal when several cash registers (KKM_SETTINGS) fit a
// payment and reads the chosen one back; no file declares it. Written in its plainest working form from that caller.
using System.Windows.Forms;
using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// The choice of one cash register among the ones it is given: their names in a list; "ОК" (or a double click)
	/// gives the chosen KKM_SETTINGS back as the form's Data, "Отмена" gives nothing.
	/// </summary>
	public class KkmSelectForm : PlainDialogForm
	{
		private readonly ListBox KkmListBox = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = "DisplayName" };

		public KkmSelectForm(QueryResult kkms)
			: base("Выбор ККМ")
		{
			foreach (BaseObject kkm in kkms)
				KkmListBox.Items.Add(kkm);
			if (KkmListBox.Items.Count > 0)
				KkmListBox.SelectedIndex = 0;
			KkmListBox.DoubleClick += (s, e) => Accept();
			Body.Controls.Add(KkmListBox);
		}

		protected override bool TryAccept(out object result)
		{
			result = KkmListBox.SelectedItem;
			if (result == null)
			{
				MessageBox.Show("Выберите ККМ.", "Выбор ККМ", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			return true;
		}
	}
}
