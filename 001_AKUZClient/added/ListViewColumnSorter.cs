using System.Collections;
using System.Windows.Forms;

// Added: the column sorter that MainMkfDiagnosisForm gives its list view (new ListViewColumnSorter(listView),
// then SortColumn, Order and ListViewItemSorter); no file declares a sorter that takes the list view (the forms'
// nested sorters of the same name take none). Compares as those do: the sort column's sub-item texts without regard
// to case, negated for Descending, all equal for None. Given the list view, it also sorts by a clicked column:
// a click on the sort column turns the order round, a click on another column sorts by it ascending.
namespace AKUZ.Client
{
	/// <summary>Sorts a list view's items by the text of one column.</summary>
	public class ListViewColumnSorter : IComparer
	{
		private readonly CaseInsensitiveComparer objectCompare = new CaseInsensitiveComparer();
		private readonly ListView listView;

		/// <summary>A sorter for the given list view; a click on a column header sorts by that column.</summary>
		public ListViewColumnSorter(ListView listView)
		{
			this.listView = listView;
			SortColumn = 0;
			Order = SortOrder.None;
			if (listView != null)
			{
				listView.ColumnClick += ListView_ColumnClick;
			}
		}

		/// <summary>The index of the column sorted by.</summary>
		public int SortColumn { get; set; }

		/// <summary>The order; None keeps the items as they are.</summary>
		public SortOrder Order { get; set; }

		public int Compare(object x, object y)
		{
			ListViewItem itemX = (ListViewItem)x;
			ListViewItem itemY = (ListViewItem)y;
			string textX = SortColumn < itemX.SubItems.Count ? itemX.SubItems[SortColumn].Text : string.Empty;
			string textY = SortColumn < itemY.SubItems.Count ? itemY.SubItems[SortColumn].Text : string.Empty;
			int compareResult = objectCompare.Compare(textX, textY);
			if (Order == SortOrder.Ascending)
			{
				return compareResult;
			}
			if (Order == SortOrder.Descending)
			{
				return -compareResult;
			}
			return 0;
		}

		private void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (listView.ListViewItemSorter != this)
			{
				return;
			}
			if (e.Column == SortColumn)
			{
				Order = Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
			}
			else
			{
				SortColumn = e.Column;
				Order = SortOrder.Ascending;
			}
			listView.Sort();
		}
	}
}
