using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.WinForms.Controls.NetGrid;

namespace PriteTra.UI
{
	/// <summary>
	/// Shows objects in a grid (NetGrid): a row per object (the row's Tag), a column per attribute of the entity
	/// (entityName: its value and choice attributes, then the AlloyEditPaths). Where the objects come from is the
	/// subclass's: the child list at the form's path (DbcGridAdapter), the result of a Query (QueryGridAdapter) or
	/// a given QueryResult (QueryResultGridAdapter). The columns are built at the first RefreshData, and again
	/// after firstRefresh is set.
	/// Double click or Enter on a row activates it (ItemActivate; with CanOpenObjects its form opens); double click
	/// on a cell whose path is in AlloyEditPaths edits the value (not with ForceReadOnly or in String mode):
	/// OnValueEdited may refuse it, OnApplyChanges is told after it is set. With AllowChangeColums the header's menu
	/// shows and hides columns. Mode Multi lets several rows be chosen; String shows the rows as text only.
	/// </summary>
	public abstract class GridAdapter
	{
		/// <summary>What the rows are and how they behave (see the class).</summary>
		public enum AdapterMode
		{
			Normal,
			Childs,
			Query,
			String,
			Multi,
			ListProcess,
			/// <summary>Rows of a given QueryResult (QueryResultGridAdapter); they behave as in Normal.</summary>
			QueryResultMode
		}

		/// <summary>A value typed into a cell: false keeps the old value.</summary>
		public delegate bool OnCellEdited(BaseObject bo, Path path, object oldValue, object newValue);

		/// <summary>A value of a cell has been set on its object.</summary>
		public delegate void ApplyChange();

		private iGrid netGrid;
		private readonly List<Path> columns = new List<Path>();
		private BaseObject selected;

		/// <summary>The columns are built again at the next RefreshData.</summary>
		public bool firstRefresh = true;

		protected GridAdapter(string context)
		{
			Context = context;
			Mode = AdapterMode.Normal;
			AllowChangeColums = true;
			CanOpenObjects = true;
		}

		/// <summary>The context the objects' forms open in (also names the grid's settings).</summary>
		public string Context { get; private set; }

		/// <summary>The entity of the rows (its attributes are the columns).</summary>
		public string entityName { get; set; }

		public AdapterMode Mode { get; set; }

		public bool AllowChangeColums { get; set; }

		/// <summary>The paths whose cells can be edited.</summary>
		public PathsList AlloyEditPaths { get; set; }

		public bool CanAddObjects { get; set; }

		public bool CanDeleteObjects { get; set; }

		public bool CanOpenObjects { get; set; }

		public bool ForceReadOnly { get; set; }

		public event OnCellEdited OnValueEdited;

		public event ApplyChange OnApplyChanges;

		/// <summary>A row was activated (double click or Enter).</summary>
		public event EventHandler ItemActivate;

		public iGrid NetGrid
		{
			get { return netGrid; }
			set
			{
				if (netGrid == value)
					return;
				if (netGrid != null)
				{
					netGrid.CellDoubleClick -= Grid_CellDoubleClick;
					netGrid.KeyUp -= Grid_KeyUp;
				}
				netGrid = value;
				if (netGrid != null)
				{
					netGrid.CellDoubleClick += Grid_CellDoubleClick;
					netGrid.KeyUp += Grid_KeyUp;
				}
				firstRefresh = true;
			}
		}

		/// <summary>The object of the current row; setting it makes its row current.</summary>
		public BaseObject SelectedObject
		{
			get
			{
				var row = netGrid != null ? netGrid.CurRow : null;
				return row != null ? GridDataRow.ObjectOf(row.Tag) : selected;
			}
			set
			{
				selected = value;
				Select(value);
			}
		}

		/// <summary>The objects of the chosen rows (several in Multi mode).</summary>
		public IList<BaseObject> SelectedObjects
		{
			get
			{
				if (netGrid == null)
					return new List<BaseObject>();
				return netGrid.SelectedRows.Select(r => GridDataRow.ObjectOf(r.Tag)).Where(o => o != null).ToList();
			}
		}

		/// <summary>The objects the rows show.</summary>
		protected abstract IList<BaseObject> GetObjects();

		/// <summary>The description of the rows' entity.</summary>
		protected virtual IObjectDescription RowDescription
		{
			get { return string.IsNullOrEmpty(entityName) ? null : BaseObject.GetObjectDescription(entityName); }
		}

		/// <summary>Shows the objects again (building the columns first when firstRefresh is set).</summary>
		public virtual void RefreshData()
		{
			if (netGrid == null)
				return;
			var keep = SelectedObject;
			var objects = GetObjects() ?? new List<BaseObject>();
			netGrid.BeginUpdate();
			try
			{
				if (firstRefresh || netGrid.Cols.Count == 0)
				{
					BuildColumns();
					firstRefresh = false;
				}
				netGrid.SelectionMode = Mode == AdapterMode.Multi ? iGSelectionMode.MultiExtended : iGSelectionMode.One;
				netGrid.ReadOnly = true;
				netGrid.Rows.Clear();
				foreach (var obj in objects)
				{
					var row = netGrid.Rows.Add();
					row.Tag = new GridDataRow(obj);
					for (var i = 0; i < columns.Count; i++)
						row.Cells[i].Value = CellValue(obj, columns[i]);
				}
			}
			finally
			{
				netGrid.EndUpdate();
			}
			Select(keep ?? selected);
		}

		/// <summary>The paths the rows read (for the fetch of the form's object).</summary>
		public virtual PathsCollection GetRequiredAttributes()
		{
			if (columns.Count == 0)
				BuildColumnPaths();
			return new PathsCollection(columns);
		}

		private void BuildColumnPaths()
		{
			columns.Clear();
			var od = RowDescription;
			if (od != null)
			{
				foreach (var attribute in od.Attributes)
				{
					if ((attribute.IsValue || attribute.IsChoice) && !attribute.IsPrimaryKey && !attribute.IsCalculating && !attribute.IsLexem)
						columns.Add(new Path(new StepString(attribute.Name)));
				}
			}
			if (AlloyEditPaths != null)
			{
				foreach (var path in AlloyEditPaths)
				{
					if (!columns.Any(c => c.ToString() == path.ToString()))
						columns.Add(path);
				}
			}
		}

		private void BuildColumns()
		{
			BuildColumnPaths();
			netGrid.Cols.Clear();
			var od = RowDescription;
			foreach (var path in columns)
			{
				IAttributeDescription attribute = null;
				if (od != null)
					attribute = BaseObject.GetAttributeDescription(od, path, false);
				var caption = attribute != null && !string.IsNullOrEmpty(attribute.Description) ? attribute.Description : path.ToString();
				var col = netGrid.Cols.Add(path.ToString(), caption);
				col.Tag = path;
			}
			netGrid.ContextMenuStrip = AllowChangeColums ? ColumnsMenu() : null;
		}

		private ContextMenuStrip ColumnsMenu()
		{
			var menu = new ContextMenuStrip();
			menu.Opening += (sender, e) =>
			{
				menu.Items.Clear();
				foreach (var col in netGrid.Cols)
				{
					var item = new ToolStripMenuItem(Convert.ToString(col.Text)) { Checked = col.Visible, CheckOnClick = true, Tag = col };
					item.CheckedChanged += (s, a) =>
					{
						((iGCol)((ToolStripMenuItem)s).Tag).Visible = ((ToolStripMenuItem)s).Checked;
						netGrid.Invalidate();
					};
					menu.Items.Add(item);
				}
			};
			return menu;
		}

		private object CellValue(BaseObject obj, Path path)
		{
			try
			{
				if (Mode == AdapterMode.String)
					return obj.GetAttributeAsString(path);
				var value = obj.GetAttribute(path);
				var attribute = obj.GetAttributeDescription(path, false) as IChoiceAttributeDescription;
				if (attribute != null && value != null)
					return attribute.GetString(Convert.ToInt32(value));
				return value is BaseObject ? value.ToString() : value;
			}
			catch (Exception)
			{
				return null;
			}
		}

		private void Select(BaseObject obj)
		{
			if (netGrid == null || obj == null)
				return;
			foreach (var row in netGrid.Rows)
			{
				if (BaseObject.Equals(GridDataRow.ObjectOf(row.Tag), obj))
				{
					netGrid.SetCurRow(row.Index);
					return;
				}
			}
		}

		private void Grid_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				Activate(SelectedObject);
			else if (e.KeyCode == Keys.Delete && CanDeleteObjects && !ForceReadOnly)
				DeleteSelected();
			else if (e.KeyCode == Keys.Insert && CanAddObjects && !ForceReadOnly)
				AddObject();
		}

		private void Grid_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
		{
			if (e.RowIndex < 0 || e.RowIndex >= netGrid.Rows.Count)
				return;
			var obj = GridDataRow.ObjectOf(netGrid.Rows[e.RowIndex].Tag);
			var path = e.ColIndex >= 0 && e.ColIndex < netGrid.Cols.Count ? netGrid.Cols[e.ColIndex].Tag as Path : null;
			if (obj != null && path != null && CanEdit(path))
				EditCell(obj, path, netGrid.Rows[e.RowIndex].Cells[e.ColIndex]);
			else
				Activate(obj);
		}

		private bool CanEdit(Path path)
		{
			return !ForceReadOnly && Mode != AdapterMode.String && AlloyEditPaths != null
				&& AlloyEditPaths.Any(p => p.ToString() == path.ToString());
		}

		/// <summary>A row was activated: ItemActivate, and with CanOpenObjects the object's form opens.</summary>
		protected virtual void Activate(BaseObject obj)
		{
			if (obj == null)
				return;
			var handler = ItemActivate;
			if (handler != null)
				handler(this, EventArgs.Empty);
			if (CanOpenObjects && OpenObject(obj))
				RefreshData();
		}

		/// <summary>Opens the object's form; true when the rows need showing again.</summary>
		protected virtual bool OpenObject(BaseObject obj)
		{
			OpenFormProcess.Run(obj, true, Context, netGrid, null, ForceReadOnly);
			return true;
		}

		/// <summary>Adds an object (a subclass decides how); the base adapter adds none.</summary>
		protected virtual void AddObject()
		{
		}

		/// <summary>Deletes the object of the current row (a subclass decides how); the base adapter deletes none.</summary>
		protected virtual void DeleteSelected()
		{
		}

		private void EditCell(BaseObject obj, Path path, iGCell cell)
		{
			var attribute = obj.GetAttributeDescription(path, false);
			var oldValue = obj.GetAttribute(path);
			object newValue;
			if (!AskValue(attribute, oldValue, out newValue))
				return;
			var handler = OnValueEdited;
			if (handler != null && !handler(obj, path, oldValue, newValue))
				return;
			obj.SetAttribute(path, newValue);
			cell.Value = CellValue(obj, path);
			var applied = OnApplyChanges;
			if (applied != null)
				applied();
		}

		/// <summary>Asks the new value of a cell: a choice from the attribute's items, else typed text.</summary>
		private bool AskValue(IAttributeDescription attribute, object oldValue, out object newValue)
		{
			newValue = oldValue;
			using (var dialog = new Form { Text = attribute != null ? attribute.Description : string.Empty, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, Width = 320, Height = 120 })
			{
				Control editor;
				var choice = attribute as IChoiceAttributeDescription;
				var items = new List<KeyValuePair<int, string>>();
				if (choice != null)
				{
					var pairs = choice.Pairs;
					while (pairs.MoveNext())
						items.Add(pairs.Current);
					var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 8, Top = 8, Width = 290 };
					foreach (var item in items)
						combo.Items.Add(item.Value);
					combo.SelectedIndex = oldValue == null ? -1 : items.FindIndex(p => p.Key == Convert.ToInt32(oldValue));
					editor = combo;
				}
				else
				{
					editor = new TextBox { Left = 8, Top = 8, Width = 290, Text = BoundValueFormat.ToText(oldValue, null) };
				}
				var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 142, Top = 44 };
				var cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Left = 222, Top = 44 };
				dialog.Controls.AddRange(new[] { editor, ok, cancel });
				dialog.AcceptButton = ok;
				dialog.CancelButton = cancel;
				if (dialog.ShowDialog(netGrid) != DialogResult.OK)
					return false;
				if (choice != null)
				{
					var index = ((ComboBox)editor).SelectedIndex;
					newValue = index < 0 ? null : (object)items[index].Key;
					return true;
				}
				object parsed;
				if (!BoundValueFormat.TryParse(editor.Text, attribute != null ? attribute.Type : DataType.String, null, out parsed))
					return false;
				newValue = parsed;
				return true;
			}
		}
	}
}
