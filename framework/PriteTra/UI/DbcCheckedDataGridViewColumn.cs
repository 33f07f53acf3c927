using System.Windows.Forms;
using PriteTra.Expression;

namespace PriteTra.UI
{
	/// <summary>
	/// A check box column of a DbcDataGridView: the yes/no value at Path of each row's object; a click writes the
	/// new value at EditPath (Path when not given) of the object.
	/// </summary>
	public class DbcCheckedDataGridViewColumn : DataGridViewCheckBoxColumn
	{
		public DbcCheckedDataGridViewColumn()
		{
		}

		public DbcCheckedDataGridViewColumn(Path path)
			: this(path, null)
		{
		}

		/// <summary>A column that shows displayPath and writes editPath (null: displayPath).</summary>
		public DbcCheckedDataGridViewColumn(Path displayPath, Path editPath)
		{
			Path = displayPath;
			EditPath = editPath ?? displayPath;
			Name = displayPath == null ? null : displayPath.ToString();
		}

		public Path Path { get; set; }

		/// <summary>The path a click writes; Path when the column shows what it edits.</summary>
		public Path EditPath { get; set; }

		public override object Clone()
		{
			var column = (DbcCheckedDataGridViewColumn)base.Clone();
			column.Path = Path;
			column.EditPath = EditPath;
			return column;
		}
	}
}
