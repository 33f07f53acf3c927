/*
 * Orders ListView rows by the text of one column, comparing that sub-item's text with
 * string.Compare and negating the result unless the order is ascending.
 */
using System.Collections;

namespace AKUZ.Client
{
    class ListViewItemComparer : IComparer
    {
        private int col;
        private System.Windows.Forms.SortOrder sorder;

        public ListViewItemComparer(int column, System.Windows.Forms.SortOrder so)
        {
            col = column;
            sorder = so;
        }

        public int Compare(object x, object y)
        {
            // Both arguments must be ListViewItems with a sub-item at col, or the cast or index
            // throws.
            int returnVal =
                string.Compare(((System.Windows.Forms.ListViewItem) x).SubItems[col].Text,
                                   ((System.Windows.Forms.ListViewItem) y).SubItems[col].Text);

            // Any order other than Ascending, None included, reverses the sign, so 1 becomes -1.
            if (sorder == System.Windows.Forms.SortOrder.Ascending)
                return returnVal;
            else
                return -returnVal;
        }
    }
}
