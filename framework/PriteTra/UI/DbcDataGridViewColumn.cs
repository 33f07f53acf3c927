using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A column of a DbcDataGridView: the value at Path of each row's object, edited as text (ControlType names the
	/// bound control the value would be edited with, e.g. DbcTextBox). A column may show one path and edit another
	/// (EditPath: the link whose display name Path shows), and carries the set-up and the undoing of its bound control
	/// (InitializeControl, DetachControl), each called with the control.
	/// </summary>
	public class DbcDataGridViewColumn : DataGridViewTextBoxColumn
	{
		public DbcDataGridViewColumn()
		{
		}

		public DbcDataGridViewColumn(Path path, Type controlType = null)
		{
			Path = path;
			EditPath = path;
			ControlType = controlType;
			Name = path == null ? null : path.ToString();
		}

		public DbcDataGridViewColumn(Path path, Type controlType, DbcDataGridView.InitializeDataControl initialize,
			DbcDataGridView.DetachDataControl detach = null)
			: this(path, controlType)
		{
			InitializeControl = initialize;
			DetachControl = detach;
		}

		/// <summary>
		/// A column that shows displayPath and edits editPath (null: displayPath).
		/// </summary>
		public DbcDataGridViewColumn(Path displayPath, Path editPath, Type controlType)
			: this(displayPath, controlType)
		{
			EditPath = editPath ?? displayPath;
		}

		/// <summary>
		/// A column that shows the path given as a lexem (a path, a step or an expression, as PathsList takes it) and edits editPath.
		/// </summary>
		public DbcDataGridViewColumn(ILexem displayPath, Path editPath, Type controlType)
			: this(displayPath as Path ?? PathsList.PathOf(displayPath), editPath, controlType)
		{
		}

		/// <summary>
		/// A column that shows the value of a lexem (a path, a Case over paths) of each row's object, edited as
		/// controlType says.
		/// </summary>
		public DbcDataGridViewColumn(ILexem displayPath, Type controlType)
			: this(displayPath as Path ?? PathsList.PathOf(displayPath), controlType)
		{
		}

		public DbcDataGridViewColumn(ILexem displayPath, Path editPath, Type controlType,
			DbcDataGridView.InitializeDataControl initialize, DbcDataGridView.DetachDataControl detach)
			: this(displayPath, editPath, controlType)
		{
			InitializeControl = initialize;
			DetachControl = detach;
		}

		public DbcDataGridViewColumn(Path displayPath, Path editPath, Type controlType,
			DbcDataGridView.InitializeDataControl initialize, DbcDataGridView.DetachDataControl detach)
			: this(displayPath, editPath, controlType)
		{
			InitializeControl = initialize;
			DetachControl = detach;
		}

		public Path Path { get; set; }

		/// <summary>
		/// The path the column's control edits; Path when the column shows what it edits.
		/// </summary>
		public Path EditPath { get; set; }

		public Type ControlType { get; set; }

		public DbcDataGridView.InitializeDataControl InitializeControl { get; set; }

		public DbcDataGridView.DetachDataControl DetachControl { get; set; }

		/// <summary>
		/// Paths of the row's object that the column needs besides its own (e.g. the attributes of the linked post a
		/// cell editor shows); the grid reads them with the rows. Null: none.
		/// </summary>
		public PathsCollection RequiredAttributes { get; set; }

		/// <summary>
		/// The paths of the row's object the column reads: its Path, EditPath and RequiredAttributes.
		/// </summary>
		public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = new PathsCollection();
			if (Path != null)
				paths.Add(Path);
			if (EditPath != null)
				paths.Add(EditPath);
			if (RequiredAttributes != null)
				paths.Add(RequiredAttributes);
			return paths;
		}

		public override object Clone()
		{
			var column = (DbcDataGridViewColumn)base.Clone();
			column.Path = Path;
			column.EditPath = EditPath;
			column.ControlType = ControlType;
			column.InitializeControl = InitializeControl;
			column.DetachControl = DetachControl;
			column.RequiredAttributes = RequiredAttributes;
			return column;
		}
	}
}
