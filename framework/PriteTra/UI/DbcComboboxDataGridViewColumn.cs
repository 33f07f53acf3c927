using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;

namespace PriteTra.UI
{
	/// <summary>
	/// What a DbcDataGridView knows of a combo box column (DbcComboboxDataGridViewColumn&lt;T&gt;): the path it shows
	/// (Path: read with the rows), the path its value is kept at (EditPath), and its items, each wrapping a value.
	/// </summary>
	public abstract class DbcComboboxDataGridViewColumn : DataGridViewComboBoxColumn
	{
		public Path Path { get; set; }

		/// <summary>The path of the row's object that the item picked is written to.</summary>
		public Path EditPath { get; set; }

		/// <summary>
		/// The item of the column that wraps the value (a linked object is matched as the same stored object); null
		/// when none does.
		/// </summary>
		public WrapperItem ItemOf(object value)
		{
			if (value == null)
				return null;
			foreach (var entry in base.Items)
			{
				var item = entry as WrapperItem;
				if (item == null)
					continue;
				var bo = value as BaseObject;
				if (bo != null ? bo.EqualsTo(item.Obj as BaseObject) : Equals(value, item.Obj))
					return item;
			}
			return null;
		}

		public override object Clone()
		{
			var column = (DbcComboboxDataGridViewColumn)base.Clone();
			column.Path = Path;
			column.EditPath = EditPath;
			return column;
		}
	}
}
