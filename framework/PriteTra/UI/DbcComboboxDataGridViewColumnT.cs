using PriteTra.Expression;

namespace PriteTra.UI
{
	/// <summary>
	/// A combo box column of a DbcDataGridView: each row shows, of the column's items, the one whose value is the value
	/// at EditPath of the row's object, as the wrapper T shows it (T's ToString: a choice's text, an object's display
	/// name); picking another item writes its value there. Items takes the values (codes, objects) and wraps them in T.
	/// </summary>
	public class DbcComboboxDataGridViewColumn<T> : DbcComboboxDataGridViewColumn where T : WrapperItem, new()
	{
		private readonly WrappedItems items;

		public DbcComboboxDataGridViewColumn()
		{
			items = new WrappedItems(this);
		}

		/// <summary>
		/// A column that shows displayPath (read with the rows; a function of a path, such as a choice as its text
		/// (Str), is read at that path) and keeps the item picked at editPath; editable: the user may pick another item.
		/// </summary>
		public DbcComboboxDataGridViewColumn(ILexem displayPath, ILexem editPath, bool editable)
			: this()
		{
			var function = displayPath as Function;
			if (function != null)
				displayPath = function.Parameters[0];
			Path = displayPath as Path ?? new Path(displayPath);
			EditPath = editPath as Path ?? new Path(editPath);
			Name = Path.ToString();
			ReadOnly = !editable;
		}

		/// <summary>A column whose shown path is given as its text ("A.B").</summary>
		public DbcComboboxDataGridViewColumn(string displayPath, ILexem editPath, bool editable)
			: this(LexemProcessor.ParseToPath(displayPath), editPath, editable)
		{
		}

		/// <summary>The values the user picks from, each shown through a T.</summary>
		public new WrappedItems Items
		{
			get { return items; }
		}

		/// <summary>The values of the column's items: added wrapped in a T each.</summary>
		public class WrappedItems
		{
			private readonly DbcComboboxDataGridViewColumn<T> column;

			internal WrappedItems(DbcComboboxDataGridViewColumn<T> column)
			{
				this.column = column;
			}

			public int Count
			{
				get { return ((System.Windows.Forms.DataGridViewComboBoxColumn)column).Items.Count; }
			}

			public void Add(object value)
			{
				((System.Windows.Forms.DataGridViewComboBoxColumn)column).Items.Add(new T { Obj = value });
			}

			public void AddRange(params object[] values)
			{
				foreach (var value in values)
					Add(value);
			}

			public void Clear()
			{
				((System.Windows.Forms.DataGridViewComboBoxColumn)column).Items.Clear();
			}
		}
	}
}
