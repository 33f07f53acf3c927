using System.Collections;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;

namespace PriteTra.UI
{
	/// <summary>
	/// The ListViewItemSorter of an object list: orders the rows by the objects they show (the items' Tag), by the
	/// paths of an OrderBy, each in its own direction.
	/// </summary>
	public class VCLibListViewComparer : IComparer
	{
		private readonly BaseObjectComparer comparer;

		public VCLibListViewComparer(OrderBy orderBy)
		{
			OrderBy = orderBy;
			var keys = new LexemList();
			if (orderBy != null)
				foreach (var path in orderBy.Lexems)
					keys.Add(path);
			comparer = new BaseObjectComparer(keys, orderBy != null ? orderBy.DescOrders : null);
		}

		public OrderBy OrderBy { get; private set; }

		public int Compare(object x, object y)
		{
			return comparer.Compare(ObjectOf(x), ObjectOf(y));
		}

		private static BaseObject ObjectOf(object item)
		{
			var listItem = item as ListViewItem;
			return listItem != null ? listItem.Tag as BaseObject : item as BaseObject;
		}
	}
}
