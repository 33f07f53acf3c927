using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A grid bound to a child list (SetDataPath): a row per child object, a column per DbcDataGridViewColumn (the
	/// value at its path); an edited cell is written to its object, the new row adds a child.
	/// </summary>
	public class DbcDataGridView : DataGridView, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private readonly CommonDCProcessing dc;
		private readonly List<BaseObject> rowObjects = new List<BaseObject>();
		private bool refreshing;

		/// <summary>
		/// Sets up the bound control that edits a cell of a column (subscribes to its events, sets its format).
		/// </summary>
		public delegate void InitializeDataControl(IDataControl dc);

		/// <summary>
		/// Undoes InitializeDataControl when the column's bound control is let go.
		/// </summary>
		public delegate void DetachDataControl(IDataControl dc);

		/// <summary>
		/// InitializeDataControl for a cell editor taken as a plain control (a combo box of the form's own).
		/// </summary>
		public delegate void InitializeControl(Control control);

		/// <summary>
		/// Undoes InitializeControl.
		/// </summary>
		public delegate void DetachControl(Control control);

		public DbcDataGridView()
		{
			dc = new CommonDCProcessing(this);
			AllowUserToAddRows = true;
			AllowUserToDeleteRows = true;
			RowHeadersWidth = 24;
		}

		public string StyleType { get; set; }

		/// <summary>
		/// The columns: one added while the grid sizes its columns to their cells (AutoSizeColumnsMode) is added unsized
		/// and the columns are sized after, as Mono's grid would size them before its new row has the added column's cell.
		/// </summary>
		protected override DataGridViewColumnCollection CreateColumnsInstance()
		{
			return new ColumnCollection(this);
		}

		private sealed class ColumnCollection : DataGridViewColumnCollection
		{
			public ColumnCollection(DataGridView grid)
				: base(grid)
			{
			}

			public override int Add(DataGridViewColumn dataGridViewColumn)
			{
				var mode = DataGridView.AutoSizeColumnsMode;
				DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
				try
				{
					return base.Add(dataGridViewColumn);
				}
				finally
				{
					DataGridView.AutoSizeColumnsMode = mode;
				}
			}
		}

		private bool canAddObjects = true;
		private bool canDeleteObjects = true;

		/// <summary>
		/// Whether the user may add rows (children) when the grid is editable.
		/// </summary>
		[DefaultValue(true)]
		public bool CanAddObjects
		{
			get { return canAddObjects; }
			set
			{
				canAddObjects = value;
				UpdateAccess();
			}
		}

		/// <summary>
		/// Whether the user may delete rows (children) when the grid is editable.
		/// </summary>
		[DefaultValue(true)]
		public bool CanDeleteObjects
		{
			get { return canDeleteObjects; }
			set
			{
				canDeleteObjects = value;
				UpdateAccess();
			}
		}

		/// <summary>
		/// A double click on a row's header opens the row's object in its form (read-only when the grid is).
		/// </summary>
		[DefaultValue(false)]
		public bool CanOpenObjects { get; set; }

		/// <summary>
		/// Whether the grid shows buttons for its row actions (add, open, delete). Setting only: this grid offers its
		/// actions through CanAddObjects, CanOpenObjects and CanDeleteObjects and draws no such buttons.
		/// </summary>
		[DefaultValue(false)]
		public bool ActionButtonsVisibility { get; set; }

		[DefaultValue(null)]
		public string Context { get; set; }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BaseObject SelectedObject
		{
			get
			{
				var row = CurrentRow;
				return row != null && row.Index < rowObjects.Count ? rowObjects[row.Index] : null;
			}
		}

		#region IDataControl

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BaseObject DataObject
		{
			get { return dc.DataObject; }
			set { dc.DataObject = value; }
		}

		[Browsable(false)]
		public Path DataPath
		{
			get { return dc.DataPath; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDataControl ParentControl
		{
			get { return dc.ParentControl; }
			set { dc.ParentControl = value; }
		}

		[Browsable(false)]
		public IObjectDescription ObjectDescription
		{
			get { return dc.ObjectDescription; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsUserConfigured
		{
			get { return dc.IsUserConfigured; }
			set { dc.IsUserConfigured = value; }
		}

		[DefaultValue(false)]
		public bool ForceEditable
		{
			get { return dc.ForceEditable; }
			set
			{
				dc.ForceEditable = value;
				UpdateAccess();
			}
		}

		[DefaultValue(false)]
		public bool ForceReadOnly
		{
			get { return dc.ForceReadOnly; }
			set
			{
				dc.ForceReadOnly = value;
				UpdateAccess();
			}
		}

		public event EventHandler OnEdited
		{
			add { dc.OnEdited += value; }
			remove { dc.OnEdited -= value; }
		}

		public event CancelEventHandler ApplyingChanges
		{
			add { dc.ApplyingChanges += value; }
			remove { dc.ApplyingChanges -= value; }
		}

		/// <summary>
		/// Raised when an edited cell has been written to its row's object (sender: the cell's editing control, the
		/// grid when there is none).
		/// </summary>
		public event EventHandler ColumnDataContolEdited;

		/// <summary>
		/// Raised when an edit in the new row has added a child (DataObjects: the new child, before the edited value is
		/// written to it); Cancel takes the child out again.
		/// </summary>
		public event DbcListViewCancelEventHandler OnAdd;

		/// <summary>
		/// Raised before the object of a row is opened (DataObjects: that object); Cancel or Handled keeps its form from opening.
		/// </summary>
		public event DbcListViewCancelEventHandler OnOpen;

		public void SetDataPath(Path path)
		{
			dc.DataPath = path;
		}

		public void SetDataPath(Step step)
		{
			dc.DataPath = step == null ? null : new Path(step);
		}

		public void Connect(IDataControl control)
		{
			dc.Connect(control);
		}

		public void InitControls(IObjectDescription od)
		{
			dc.InitControls(od);
		}

		/// <summary>
		/// Fills a row per child object.
		/// </summary>
		public void RefreshData()
		{
			refreshing = true;
			try
			{
				EndEdit();
				Rows.Clear();
				rowObjects.Clear();
				foreach (var child in OrderedChildren())
				{
					var values = BoundColumns.Select(c => CellValue(child, c)).ToArray();
					rowObjects.Add(child);
					Rows.Add(values);
				}
			}
			finally
			{
				refreshing = false;
			}
			UpdateAccess();
		}

		public bool NeedMoreData()
		{
			return ParentControl != null && ParentControl.NeedMoreData();
		}

		public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
		{
			return null;
		}

		/// <summary>
		/// The child list with the paths of the columns below it.
		/// </summary>
		public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = new PathsCollection();
			dc.CollectRequiredAttributes(paths);
			if (DataPath != null && DataPath.Count > 0)
			{
				var below = paths.GetCollection(DataPath);
				foreach (var column in BoundColumns)
				{
					var computed = PathOf(column).Count == 1 ? PathOf(column)[0] as StepLexem : null;
					if (computed != null)
						below.Add(LexemProcessor.GetRequiredAttributes(computed.Lexem));
					else
						below.Add(PathOf(column));
					var dbcColumn = column as DbcDataGridViewColumn;
					if (dbcColumn != null && dbcColumn.RequiredAttributes != null)
						below.Add(dbcColumn.RequiredAttributes);
				}
			}
			return paths;
		}

		#endregion

		/// <summary>
		/// The columns bound to a path of the row's object (DbcDataGridViewColumn, DbcCheckedDataGridViewColumn), in
		/// their order.
		/// </summary>
		private IEnumerable<DataGridViewColumn> BoundColumns
		{
			get { return Columns.Cast<DataGridViewColumn>().Where(c => PathOf(c) != null); }
		}

		private static Path PathOf(DataGridViewColumn column)
		{
			var text = column as DbcDataGridViewColumn;
			if (text != null)
				return text.Path;
			var combo = column as DbcComboboxDataGridViewColumn;
			if (combo != null)
				return combo.Path;
			var check = column as DbcCheckedDataGridViewColumn;
			return check != null ? check.Path : null;
		}

		/// <summary>The cell's value: a check box's yes/no, a combo box's item of the value, else the value as text.</summary>
		private static object CellValue(BaseObject child, DataGridViewColumn column)
		{
			var combo = column as DbcComboboxDataGridViewColumn;
			if (combo != null)
				return combo.ItemOf(child.GetAttribute(combo.EditPath ?? combo.Path));
			var value = child.GetAttribute(PathOf(column));
			if (column is DbcCheckedDataGridViewColumn)
				return value is bool && (bool)value;
			return BoundValueFormat.ToText(value, null);
		}

		/// <summary>
		/// A click on a check box is written at once (not when the cell is left).
		/// </summary>
		protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
		{
			base.OnCurrentCellDirtyStateChanged(e);
			if (IsCurrentCellDirty && CurrentCell != null && CurrentCell.OwningColumn is DbcCheckedDataGridViewColumn)
				CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		/// <summary>
		/// The order of the rows (the keys of the child objects); null: the order of the child list.
		/// </summary>
		public OrderBy Order { get; set; }

		private Lexem viewFilter;

		/// <summary>
		/// The condition the rows meet (a criterion on each child); null shows every child. Set, the rows are filled
		/// again.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Lexem ViewFilter
		{
			get { return viewFilter; }
			set
			{
				viewFilter = value;
				if (DataObject != null)
					RefreshData();
			}
		}

		private IEnumerable<BaseObject> OrderedChildren()
		{
			var filter = viewFilter as ICriterion;
			var children = filter == null ? Children : Children.Where(c => filter.IsMetBy(c)).ToList();
			if (Order == null || Order.Count == 0)
				return children;
			var keys = new LexemList();
			foreach (var path in Order.Lexems)
				keys.Add(path);
			return new BaseObjectComparer(keys, Order.DescOrders).Order(children);
		}

		private IEnumerable<BaseObject> Children
		{
			get
			{
				var value = DataObject == null || DataPath == null || DataPath.Count == 0 ? null : DataObject.GetAttribute(DataPath);
				return value as IEnumerable<BaseObject> ?? new BaseObject[0];
			}
		}

		private void UpdateAccess()
		{
			var readOnly = ForceReadOnly && !ForceEditable;
			ReadOnly = readOnly;
			AllowUserToAddRows = !readOnly && canAddObjects;
			AllowUserToDeleteRows = !readOnly && canDeleteObjects;
		}

		/// <summary>
		/// Writes an edited cell to its object; an edit in the new row adds a child first.
		/// </summary>
		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			base.OnCellValueChanged(e);
			if (refreshing || e.RowIndex < 0 || e.ColumnIndex < 0)
				return;
			var checkColumn = Columns[e.ColumnIndex] as DbcCheckedDataGridViewColumn;
			var column = Columns[e.ColumnIndex] as DbcDataGridViewColumn;
			var comboColumn = Columns[e.ColumnIndex] as DbcComboboxDataGridViewColumn;
			if ((column == null || column.Path == null) && (checkColumn == null || checkColumn.Path == null)
				&& (comboColumn == null || comboColumn.Path == null))
				return;
			BaseObject obj;
			if (e.RowIndex < rowObjects.Count)
				obj = rowObjects[e.RowIndex];
			else
			{
				var list = DataObject == null ? null : DataObject.GetAttribute(DataPath) as ChildList;
				if (list == null)
					return;
				obj = list.AddNewChild();
				if (OnAdd != null)
				{
					var args = new DbcListViewCancelEventArgs(new[] { obj });
					OnAdd(this, args);
					if (args.Cancel)
					{
						list.Remove(obj);
						return;
					}
				}
				rowObjects.Add(obj);
			}
			if (comboColumn != null)
			{
				var item = Rows[e.RowIndex].Cells[e.ColumnIndex].Value as WrapperItem;
				obj.SetAttribute(comboColumn.EditPath ?? comboColumn.Path, item == null ? null : item.Obj);
				dc.SetDirty();
				RaiseColumnDataContolEdited();
				return;
			}
			if (checkColumn != null)
			{
				var cellValue = Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
				obj.SetAttribute(checkColumn.EditPath ?? checkColumn.Path, cellValue is bool && (bool)cellValue);
				dc.SetDirty();
				RaiseColumnDataContolEdited();
				return;
			}
			var attribute = obj.GetAttributeDescription(column.Path, false);
			object value;
			// the new row's cell reads empty until the row is added: the text typed is its edited value
			var cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
			var text = Convert.ToString(Rows[e.RowIndex].IsNewRow ? cell.EditedFormattedValue : cell.Value);
			if (column.ControlType != null && typeof(LinkBox).IsAssignableFrom(column.ControlType) && column.EditPath != null
				&& obj.GetAttributeDescription(column.EditPath, false) is IParentAttributeDescription)
			{
				// a link's column: the text is searched as its link box searches it, and the object found is linked
				using (var box = (LinkBox)Activator.CreateInstance(column.ControlType))
				{
					box.SetDataPath(column.EditPath);
					box.DataObject = obj;
					box.ParentControl = this;
					if (column.InitializeControl != null)
						column.InitializeControl(box);
					box.Search(text);
					if (column.DetachControl != null)
						column.DetachControl(box);
				}
				refreshing = true;
				try
				{
					cell.Value = CellValue(obj, column);
				}
				finally
				{
					refreshing = false;
				}
				dc.SetDirty();
				RaiseColumnDataContolEdited();
				return;
			}
			if (!BoundValueFormat.TryParse(text, attribute != null ? attribute.Type : DataType.String, null, out value))
				return;
			obj.SetAttribute(column.Path, value);
			dc.SetDirty();
			RaiseColumnDataContolEdited();
		}

		private void RaiseColumnDataContolEdited()
		{
			var handler = ColumnDataContolEdited;
			if (handler != null)
				handler((object)EditingControl ?? this, EventArgs.Empty);
		}

		/// <summary>
		/// A double click on a row's header opens its object: OnOpen's handler first, then its form; an editable one on a
		/// clone, merged back and shown when the form returns a result (its Отмена leaves the row as it was).
		/// </summary>
		protected override void OnRowHeaderMouseDoubleClick(DataGridViewCellMouseEventArgs e)
		{
			base.OnRowHeaderMouseDoubleClick(e);
			if (!CanOpenObjects || e.RowIndex < 0 || e.RowIndex >= rowObjects.Count)
				return;
			if (OnOpen != null)
			{
				var args = new DbcListViewCancelEventArgs(new[] { rowObjects[e.RowIndex] });
				OnOpen(this, args);
				if (args.Cancel || args.Handled)
					return;
			}
			if (dc.EffectiveReadOnly)
				PriteTra.Processes.UI.OpenFormProcess.Run(rowObjects[e.RowIndex], true, Context, this, DataPath, true);
			else if (DbcListView2.OpenCopy(rowObjects[e.RowIndex], Context, this, DataPath))
			{
				dc.SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// A deleted row removes its child.
		/// </summary>
		protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
		{
			base.OnUserDeletingRow(e);
			if (e.Cancel || e.Row.Index >= rowObjects.Count)
				return;
			var list = DataObject == null ? null : DataObject.GetAttribute(DataPath) as ChildList;
			if (list == null)
				return;
			list.Remove(rowObjects[e.Row.Index]);
			rowObjects.RemoveAt(e.Row.Index);
			dc.SetDirty();
		}
	}
}
