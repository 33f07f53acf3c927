using System;
using System.Drawing;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// A search strip above a list: the text typed in SearchBox selects the next row of the list given to
	/// SetSearchTypesCollection that holds it in any column (case ignored); Enter goes on to the next such row.
	/// For other controls the owner reads SearchBox.Text itself (on its TextChanged).
	/// </summary>
	public class SearchControl : UserControl
	{
		private readonly Label caption;
		private readonly TextBox searchBox;
		private ListView list;

		public SearchControl()
		{
			caption = new Label { Text = "Поиск:", AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(0, 5, 0, 0) };
			searchBox = new TextBox { Dock = DockStyle.Fill };
			searchBox.TextChanged += (sender, e) => Search(false);
			searchBox.KeyDown += SearchBoxKeyDown;
			Controls.Add(searchBox);
			Controls.Add(caption);
			Padding = new Padding(3);
			Size = new Size(300, 27);
		}

		/// <summary>The box the search text is typed in.</summary>
		public TextBox SearchBox
		{
			get { return searchBox; }
		}

		/// <summary>Searches the rows of list.</summary>
		public void SetSearchTypesCollection(ListView list)
		{
			this.list = list;
		}

		/// <summary>A control that is not a list view: its owner searches it with SearchBox.Text.</summary>
		public void SetSearchTypesCollection(Control control)
		{
			list = control as ListView;
		}

		private void SearchBoxKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				Search(true);
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>Selects the first row holding the text from the selected one (after it, with next).</summary>
		private void Search(bool next)
		{
			var text = searchBox.Text.Trim();
			if (list == null || text.Length == 0 || list.Items.Count == 0)
				return;
			var count = list.Items.Count;
			var start = list.SelectedIndices.Count > 0 ? list.SelectedIndices[0] : 0;
			if (next)
				start++;
			for (var n = 0; n < count; n++)
			{
				var item = list.Items[(start + n) % count];
				if (!Matches(item, text))
					continue;
				list.SelectedItems.Clear();
				item.Selected = true;
				item.Focused = true;
				item.EnsureVisible();
				return;
			}
		}

		private static bool Matches(ListViewItem item, string text)
		{
			foreach (ListViewItem.ListViewSubItem cell in item.SubItems)
			{
				if (cell.Text != null && cell.Text.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
					return true;
			}
			return false;
		}
	}
}
