using PriteTra.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// The Tag of a row that a GridAdapter shows: the object of the row (forms read it back as
	/// ((GridDataRow)row.Tag).BaseObject).
	/// </summary>
	public class GridDataRow
	{
		public GridDataRow(BaseObject baseObject)
		{
			BaseObject = baseObject;
		}

		/// <summary>The object shown in the row.</summary>
		public BaseObject BaseObject { get; private set; }

		/// <summary>The object of a row tag (a GridDataRow, or a BaseObject set by other code), or null.</summary>
		public static BaseObject ObjectOf(object tag)
		{
			var row = tag as GridDataRow;
			return row != null ? row.BaseObject : tag as BaseObject;
		}
	}
}
