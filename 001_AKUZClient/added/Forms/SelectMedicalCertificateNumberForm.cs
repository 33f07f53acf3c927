// Added (no file of 001 declares it): SelectMedicalCertificateNumberForm, the choice among the sick-leave certificates
// the social insurance fund holds for a patient (MedCertFssGetLNListBySnilsProcess), whose number MedicalCertificateForm
// takes. Written from its caller.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common.Messaging;
using VCLib;

namespace AKUZ.Client
{
	/// <summary>
	/// The fund's certificates (number, date, state, organisation); "ОК" gives the chosen number.
	/// </summary>
	public class SelectMedicalCertificateNumberForm : PlainWindowForm
	{
		private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false };

		/// <summary>The number chosen.</summary>
		public string SelectedNumber { get; private set; }

		public SelectMedicalCertificateNumberForm(IList<LnRowGetLNListBySnils> certificates)
			: base("Листы нетрудоспособности в ФСС")
		{
			list.Columns.Add("Номер", 120);
			list.Columns.Add("Дата", 90);
			list.Columns.Add("Состояние", 90);
			list.Columns.Add("Медицинская организация", 260);
			foreach (LnRowGetLNListBySnils row in certificates)
			{
				ListViewItem lvi = new ListViewItem(row.LnCode ?? string.Empty);
				lvi.SubItems.Add(row.LnDate.ToShortDateString());
				lvi.SubItems.Add(row.LnState ?? string.Empty);
				lvi.SubItems.Add(row.LpuName ?? row.LpuOgrn ?? string.Empty);
				lvi.Tag = row;
				list.Items.Add(lvi);
			}
			if (list.Items.Count > 0)
				list.Items[0].Selected = true;
			list.DoubleClick += (s, e) => OkButton.PerformClick();
			Body.Controls.Add(list);
			ClientSize = new Size(600, 300);
		}

		/// <summary>Shows the certificates; the chosen number, or null when the window is closed without one.</summary>
		public static string SelectNumber(ISchemaComponent schemaComponent, IList<LnRowGetLNListBySnils> certificates)
		{
			using (SelectMedicalCertificateNumberForm form = new SelectMedicalCertificateNumberForm(certificates))
			{
				return form.ShowDialog() == DialogResult.OK ? form.SelectedNumber : null;
			}
		}

		protected override bool TryAccept()
		{
			if (list.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, "Выберите лист нетрудоспособности", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			SelectedNumber = ((LnRowGetLNListBySnils)list.SelectedItems[0].Tag).LnCode;
			return true;
		}
	}
}
