using System;
using System.Windows.Forms;
using PriteTra.Expression;

namespace PriteTra.UI
{
	/// <summary>
	/// A column of a DbcDataGridView: the value at Path of each row's object, edited as text (ControlType names the
	/// bound control the value would be edited with, e.g. DbcTextBox).
	/// </summary>
	public class DbcDataGridViewColumn : DataGridViewTextBoxColumn
	{
		public DbcDataGridViewColumn()
		{
		}

		public DbcDataGridViewColumn(Path path, Type controlType)
		{
			Path = path;
			ControlType = controlType;
			Name = path == null ? null : path.ToString();
		}

		public Path Path { get; set; }

		public Type ControlType { get; set; }

		public override object Clone()
		{
			var column = (DbcDataGridViewColumn)base.Clone();
			column.Path = Path;
			column.ControlType = ControlType;
			return column;
		}
	}
}
