// Added: ChooseObjectForm, the window in which BranchForm picks a row of a table that the server sent
// (organisations and departments of the regional portal; it reads Result after "OK"); no file declares it. Written
// from its caller.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>A table with the columns and rows given; the row chosen is the result (its cells).</summary>
	public class ChooseObjectForm : PlainWindowForm
	{
		private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };

		public ChooseObjectForm(string[] columns, List<string[]> items, string caption)
			: base(caption)
		{
			foreach (var column in columns ?? new string[0])
				list.Columns.Add(column, 160);
			foreach (var item in items ?? new List<string[]>())
				list.Items.Add(new ListViewItem(item) { Tag = item });
			list.DoubleClick += (s, e) => OkButton.PerformClick();
			Body.Controls.Add(list);
			ClientSize = new Size(560, 380);
		}

		/// <summary>The cells of the row chosen.</summary>
		public string[] Result { get; private set; }

		protected override bool TryAccept()
		{
			if (list.SelectedItems.Count == 0)
			{
				MessageBox.Show("Выберите строку.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			Result = (string[])list.SelectedItems[0].Tag;
			return true;
		}
	}
}
