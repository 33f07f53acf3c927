using System;
using System.Collections;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// The ListViewItemSorter of a list view that orders the rows by the text of one column (dates and numbers by
	/// value); a click on a column header sorts by that column, a second click on it turns the order round.
	/// </summary>
	public class ListViewSorter : IComparer
	{
		private readonly ListView listView;

		/// <summary>
		/// Sorts the list view by the column given, ascending or not.
		/// </summary>
		public ListViewSorter(ListView listView, int column, bool ascending = true)
		{
			this.listView = listView;
			Column = column;
			Ascending = ascending;
			if (listView != null)
				listView.ColumnClick += OnColumnClick;
		}

		public int Column { get; set; }

		public bool Ascending { get; set; }

		public int Compare(object x, object y)
		{
			var result = Compare(TextOf(x as ListViewItem), TextOf(y as ListViewItem));
			return Ascending ? result : -result;
		}

		private string TextOf(ListViewItem item)
		{
			if (item == null)
				return null;
			return Column < item.SubItems.Count ? item.SubItems[Column].Text : null;
		}

		private static int Compare(string a, string b)
		{
			if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b))
				return string.IsNullOrEmpty(a) ? (string.IsNullOrEmpty(b) ? 0 : -1) : 1;
			DateTime da, db;
			if (DateTime.TryParse(a, out da) && DateTime.TryParse(b, out db))
				return da.CompareTo(db);
			decimal na, nb;
			if (decimal.TryParse(a, out na) && decimal.TryParse(b, out nb))
				return na.CompareTo(nb);
			return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
		}

		private void OnColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (e.Column == Column)
				Ascending = !Ascending;
			else
			{
				Column = e.Column;
				Ascending = true;
			}
			listView.Sort();
		}
	}
}
