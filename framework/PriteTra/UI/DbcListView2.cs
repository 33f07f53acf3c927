using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A list view bound to a child list (SetDataPath(sicX)): a row per child that meets Filter, a column per path
	/// (the child entity's value attributes by default). Adding, opening and deleting (double click, Enter, Delete,
	/// the buttons given to SetAddButton/SetOpenButton/SetDelButton) raise OnAdd/OnOpen/OnDel, whose handler does
	/// the work; without a handler the list does it itself: a new child opened in its form, the child's form, the
	/// child removed after a confirmation.
	/// </summary>
	public class DbcListView2 : PriteTra.Controls.ObjectList.BaseObjectListView, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private readonly CommonDCProcessing dc;
		private readonly List<Path> columnPaths = new List<Path>();
		private Control addButton;
		private Control openButton;
		private Control delButton;
		private bool refreshing;

		public DbcListView2()
		{
			dc = new CommonDCProcessing(this);
			View = View.Details;
			FullRowSelect = true;
			HideSelection = false;
			CanAddObjects = true;
			CanDeleteObjects = true;
			CanOpenObjects = true;
		}

		/// <summary>The chosen row's object; setting it chooses the row.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BaseObject SelectedObject
		{
			get { return SelectedItems.Count > 0 ? SelectedItems[0].Tag as BaseObject : null; }
			set
			{
				foreach (ListViewItem item in Items)
					item.Selected = value != null && BaseObject.Equals(item.Tag as BaseObject, value);
			}
		}

		[DefaultValue(true)]
		public bool CanAddObjects { get; set; }

		[DefaultValue(true)]
		public bool CanOpenObjects { get; set; }

		[DefaultValue(true)]
		public bool CanDeleteObjects { get; set; }

		/// <summary>Deletes without asking.</summary>
		[DefaultValue(false)]
		public bool DeleteWithoutConfirming { get; set; }

		/// <summary>The context of the forms opened from the list.</summary>
		[DefaultValue(null)]
		public string FormContext { get; set; }

		[DefaultValue(null)]
		public string ListContext { get; set; }

		/// <summary>The condition the children shown meet.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Lexem Filter { get; set; }

		/// <summary>The text shown as the tooltip of a row: this lexem evaluated on the row's object (none when null).</summary>
		public ILexem ToolTipLexem { get; set; }

		[DefaultValue(FetchConnectedBehaviour.Default)]
		public FetchConnectedBehaviour FetchConnected { get; set; }

		public event DbcListViewCancelEventHandler OnAdd;

		/// <summary>
		/// The handlers that open the chosen object in place of the list (attached with += as either handler kind).
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DbcListViewOpenEvent OnOpen { get; set; }

		public event DbcListViewCancelEventHandler OnDel;

		public event DbcListViewEventHandler OnAdded;

		public event DbcListViewEventHandler OnOpened;

		public event DbcListViewEventHandler OnDeleted;

		public void SetAddButton(Control control)
		{
			addButton = control;
			control.Click += (sender, e) => AddObject();
			UpdateButtons();
		}

		public void SetOpenButton(Control control)
		{
			openButton = control;
			control.Click += (sender, e) => OpenObject();
			UpdateButtons();
		}

		public void SetDelButton(Control control)
		{
			delButton = control;
			control.Click += (sender, e) => DeleteObject();
			UpdateButtons();
		}

		private ToolStripItem addItem;
		private ToolStripItem openItem;
		private ToolStripItem delItem;

		/// <summary>
		/// A tool strip button that adds an object (as SetAddButton with a control).
		/// </summary>
		public void SetAddButton(ToolStripItem item)
		{
			addItem = item;
			item.Click += (sender, e) => AddObject();
			UpdateButtons();
		}

		public void SetOpenButton(ToolStripItem item)
		{
			openItem = item;
			item.Click += (sender, e) => OpenObject();
			UpdateButtons();
		}

		public void SetDelButton(ToolStripItem item)
		{
			delItem = item;
			item.Click += (sender, e) => DeleteObject();
			UpdateButtons();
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

		/// <summary>The entity of the list's objects (the name of ObjectDescription; null before the list is bound).</summary>
		[Browsable(false)]
		public string Entity
		{
			get { return ObjectDescription == null ? null : ObjectDescription.Name; }
		}

		/// <summary>Images for the column headers (by the headers' ImageIndex; DbcListView draws them).</summary>
		[DefaultValue(null)]
		public ImageList HeaderImages { get; set; }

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
				UpdateButtons();
			}
		}

		[DefaultValue(false)]
		public bool ForceReadOnly
		{
			get { return dc.ForceReadOnly; }
			set
			{
				dc.ForceReadOnly = value;
				UpdateButtons();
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

		/// <summary>Shows the children again, keeping the chosen one.</summary>
		public virtual void RefreshData()
		{
			ShowObjects(new[] { SelectedObject });
			dc.RefreshData(SelectedObject);
		}

		public bool NeedMoreData()
		{
			return ParentControl != null && ParentControl.NeedMoreData();
		}

		public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
		{
			return null;
		}

		/// <summary>GetRequiredAttributes with no particular situation.</summary>
		public PathsCollection GetRequiredAttributes()
		{
			return GetRequiredAttributes(new RequiredAttributeContext());
		}

		/// <summary>The child list with the paths of the columns below it (of a computed column, the paths its expression reads).</summary>
		public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = new PathsCollection();
			dc.CollectRequiredAttributes(paths);
			if (DataPath != null && DataPath.Count > 0 && FetchConnected != FetchConnectedBehaviour.Never)
			{
				var below = paths.GetCollection(DataPath);
				foreach (var path in ColumnPaths())
				{
					var computed = path.Count == 1 ? path[0] as StepLexem : null;
					if (computed != null)
						below.Add(LexemProcessor.GetRequiredAttributes(computed.Lexem));
					else
						below.Add(path);
				}
				if (ToolTipLexem != null)
					below.Add(LexemProcessor.GetRequiredAttributes(ToolTipLexem));
			}
			return paths;
		}

		#endregion

		/// <summary>
		/// The attributes a copy of the list's objects takes over: the paths of its columns (to fetch them with the
		/// source list and to copy them into new children).
		/// </summary>
		public PathsCollection CopyAttributes
		{
			get { return new PathsCollection(ColumnPaths()); }
		}

		/// <summary>Adds an object: OnAdd's handler, else (or when the handler clears Handled) a new child opened in its form.</summary>
		public void AddObject()
		{
			if (!CanAddObjects || dc.EffectiveReadOnly)
				return;
			// a handler leaves Handled set when it has made the new objects (its DataObjects, which the list takes) or refused; cleared, the list adds its own new child
			var args = new DbcListViewCancelEventArgs(null) { Handled = OnAdd != null };
			if (OnAdd != null)
				OnAdd(this, args);
			if (args.Cancel || args.Handled && args.DataObjects.Count == 0)
				return;
			if (!args.Handled)
			{
				if (!AddDefault(args.DataObjects))
					return;
				dc.SetDirty();
			}
			else
				TakeAdded(args.DataObjects);
			Done(OnAdded, args.DataObjects);
		}

		private bool addByModalForm = true;

		/// <summary>
		/// Whether Add opens a new child's form in a dialog, as AddDefault does. The designers of two lists set it
		/// false, both lists with CanAddObjects false; no other way of adding is written, so the list does not read it.
		/// </summary>
		[DefaultValue(true)]
		public bool AddByModalForm
		{
			get { return addByModalForm; }
			set { addByModalForm = value; }
		}

		/// <summary>Adds a new child opened in its form (dropped when the form is cancelled); false when none was added.</summary>
		protected virtual bool AddDefault(List<BaseObject> added)
		{
			var list = Children as ChildList;
			if (list == null)
				return false;
			var child = list.AddNewChild();
			var result = OpenFormProcess.Run(child, true, FormContext, this, DataPath) as BaseObject;
			if (result == null)
			{
				list.Remove(child);
				return false;
			}
			added.Add(child);
			list.AddedInList = true;
			return true;
		}

		/// <summary>
		/// Takes the objects that OnAdd's handler gave back into the child list, those of its entity not in it yet: a handler
		/// makes the new child on a clone of the form's object and gives back what the child's form returned
		/// (SurgicalOperationFormNew's complications and participants, BcgInputAcceptForm's reactions, PatientForm's registrations).
		/// </summary>
		private void TakeAdded(IEnumerable<BaseObject> added)
		{
			var list = Children as ChildList;
			if (list == null)
				return;
			var taken = added.Where(o => o != null && o.IsInheritedFrom(list.ChildDescription.RelatedObjectDescription.Name) && list.GetSuchObject(o) == null).ToList();
			foreach (var obj in taken)
				list.Add(obj);
			if (taken.Count > 0)
			{
				list.AddedInList = true;
				dc.SetDirty();
			}
		}

		/// <summary>
		/// Opens the chosen object: OnOpen's handler, else its form; an editable one on a clone, merged back when the form
		/// returns a result (its Отмена leaves the object as it was).
		/// </summary>
		public void OpenObject()
		{
			var selected = SelectedObject;
			if (!CanOpenObjects || selected == null)
				return;
			var args = new DbcListViewCancelEventArgs(null);
			if (OnOpen != null)
			{
				OnOpen.Invoke(this, args);
				if (args.Cancel || args.Handled)
					return;
			}
			else if (dc.EffectiveReadOnly)
				OpenFormProcess.Run(selected, true, FormContext, this, DataPath, true);
			else if (OpenCopy(selected, FormContext, this, DataPath))
			{
				args.DataObjects.Add(selected);
				dc.SetDirty();
			}
			Done(OnOpened, args.DataObjects.Count > 0 ? args.DataObjects : new List<BaseObject> { selected });
		}

		/// <summary>
		/// Opens the object's form on a clone and merges the clone back when the form returns a result (its Отмена leaves
		/// the object as it was); true when merged. The list's and the grid's own open of an editable object.
		/// </summary>
		internal static bool OpenCopy(BaseObject obj, string context, object owner, Path path)
		{
			var copy = obj.Clone();
			var result = OpenFormProcess.Run(copy, true, context, owner, path);
			if (result == null)
				return false;
			// a form that gives another object (an entry's open gives its visit's form) leaves its changes in the copy
			obj.MergeFrom(copy.EqualsTo(result as BaseObject) ? (BaseObject)result : copy, MergeOverwriteMode.Overwrite);
			return true;
		}

		/// <summary>Deletes the chosen objects: OnDel's handler, else removed from the child list (after asking).</summary>
		private Path dataPathForDelete;

		/// <summary>
		/// The list (a path of the form's object) that Delete removes the objects from, when the list shows them by
		/// another path (a visit's routes kept in its event's records); null: the list shown.
		/// </summary>
		public void SetDataPathForDelete(Path path)
		{
			dataPathForDelete = path;
		}

		public void DeleteObject()
		{
			var selected = SelectedItems.Cast<ListViewItem>().Select(item => item.Tag as BaseObject).Where(o => o != null).ToList();
			if (!CanDeleteObjects || dc.EffectiveReadOnly || selected.Count == 0)
				return;
			var args = new DbcListViewCancelEventArgs(selected);
			if (OnDel != null)
			{
				OnDel(this, args);
				if (args.Cancel || args.Handled)
					return;
			}
			else
			{
				if (!DeleteWithoutConfirming && MessageBox.Show(this, "Удалить выбранные записи?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					return;
				var list = (dataPathForDelete != null && DataObject != null ? DataObject.GetAttribute(dataPathForDelete) : Children) as ChildList;
				if (list == null)
					return;
				foreach (var obj in args.DataObjects)
					list.Remove(obj);
				dc.SetDirty();
			}
			var handler = OnDeleted;
			ShowObjects(null);
			if (handler != null)
				handler(this, new DbcListViewEventArgs(args.DataObjects));
		}

		private void Done(DbcListViewEventHandler handler, IEnumerable<BaseObject> objects)
		{
			ShowObjects(objects);
			if (handler != null)
				handler(this, new DbcListViewEventArgs(objects));
		}

		/// <summary>The objects at DataPath: a child list, another list of objects, or one object.</summary>
		protected IEnumerable<BaseObject> Children
		{
			get
			{
				var value = dc.GetValue();
				if (value is IEnumerable<BaseObject>)
					return (IEnumerable<BaseObject>)value;
				return value is BaseObject ? new[] { (BaseObject)value } : new BaseObject[0];
			}
		}

		/// <summary>The paths shown as columns: the designer's columns' (PathColumnHeader), else the child entity's stored value attributes.</summary>
		protected virtual IList<Path> ColumnPaths()
		{
			if (columnPaths.Count == 0)
				columnPaths.AddRange(Columns.OfType<PathColumnHeader>().Where(c => c.Data != null).Select(c => c.Data));
			if (columnPaths.Count == 0)
			{
				var od = dc.ObjectDescription;
				if (od != null && od != (DataObject != null ? DataObject.Description : null))
				{
					foreach (var attribute in od.Attributes)
					{
						if ((attribute.IsValue || attribute.IsChoice) && !attribute.IsPrimaryKey && !attribute.IsCalculating && attribute.Type != DataType.Guid && attribute.Type != DataType.Binary)
							columnPaths.Add(new Path(new StepString(attribute.Name)));
						else if (attribute.IsParent)
							columnPaths.Add(new Path(new StepString(attribute.Name)));
					}
				}
			}
			return columnPaths;
		}

		/// <summary>The caption of a column.</summary>
		private string ColumnCaption(Path path)
		{
			var od = dc.ObjectDescription;
			var attribute = od == null ? null : BaseObject.GetAttributeDescription(od, path, false);
			return attribute != null && !string.IsNullOrEmpty(attribute.Description) ? attribute.Description : path.ToString();
		}

		/// <summary>The text of a cell.</summary>
		protected virtual string CellText(object value)
		{
			return BoundValueFormat.ToText(value, null);
		}

		/// <summary>Fills the rows and selects the given objects.</summary>
		protected void ShowObjects(IEnumerable<BaseObject> select)
		{
			if (DataObject == null || DataPath == null)
				return;
			var paths = ColumnPaths();
			var toSelect = select == null ? new List<BaseObject>() : select.Where(o => o != null).ToList();
			refreshing = true;
			BeginUpdate();
			try
			{
				if (Columns.Count == 0)
				{
					foreach (var path in paths)
						Columns.Add(new PathColumnHeader(path) { Text = ColumnCaption(path), Width = 120 });
				}
				Items.Clear();
				var filter = Filter as ICriterion;
				foreach (var obj in Children)
				{
					if (filter != null && !filter.IsMetBy(obj))
						continue;
					var item = new ListViewItem(paths.Count > 0 ? CellText(obj.GetAttribute(paths[0])) : obj.DisplayName) { Tag = obj };
					for (var i = 1; i < paths.Count && i < Columns.Count; i++)
						item.SubItems.Add(CellText(obj.GetAttribute(paths[i])));
					item.Selected = toSelect.Any(o => BaseObject.Equals(o, obj));
					if (ToolTipLexem != null)
					{
						item.ToolTipText = Convert.ToString(ToolTipLexem.Evaluate(obj, null));
						ShowItemToolTips = true;
					}
					Items.Add(item);
				}
			}
			finally
			{
				EndUpdate();
				refreshing = false;
			}
			UpdateButtons();
		}

		private void UpdateButtons()
		{
			var editable = !dc.EffectiveReadOnly;
			if (addButton != null)
				addButton.Enabled = editable && CanAddObjects;
			if (delButton != null)
				delButton.Enabled = editable && CanDeleteObjects && SelectedItems.Count > 0;
			if (openButton != null)
				openButton.Enabled = CanOpenObjects && SelectedItems.Count > 0;
			if (addItem != null)
				addItem.Enabled = editable && CanAddObjects;
			if (delItem != null)
				delItem.Enabled = editable && CanDeleteObjects && SelectedItems.Count > 0;
			if (openItem != null)
				openItem.Enabled = CanOpenObjects && SelectedItems.Count > 0;
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (!refreshing)
			{
				UpdateButtons();
				dc.RefreshData(SelectedObject);
			}
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			OpenObject();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled)
				return;
			if (e.KeyCode == Keys.Enter)
				OpenObject();
			else if (e.KeyCode == Keys.Insert)
				AddObject();
			else if (e.KeyCode == Keys.Delete)
				DeleteObject();
		}

		protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
		{
			e.DrawDefault = true;
			base.OnDrawColumnHeader(e);
		}

		protected override void OnDrawItem(DrawListViewItemEventArgs e)
		{
			e.DrawDefault = true;
			base.OnDrawItem(e);
		}

		private System.Drawing.Color focusColor = System.Drawing.Color.Empty;

		/// <summary>
		/// The background of the selected rows (empty: the system's highlight); setting a colour draws the rows here.
		/// </summary>
		public System.Drawing.Color FocusColor
		{
			get { return focusColor; }
			set
			{
				focusColor = value;
				if (!value.IsEmpty)
					OwnerDraw = true;
				Invalidate();
			}
		}

		protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
		{
			if (!focusColor.IsEmpty && e.Item != null && e.Item.Selected && e.SubItem != null)
			{
				using (var brush = new System.Drawing.SolidBrush(focusColor))
					e.Graphics.FillRectangle(brush, e.Bounds);
				TextRenderer.DrawText(e.Graphics, e.SubItem.Text, e.Item.Font ?? Font, e.Bounds, e.Item.ForeColor,
					TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
				base.OnDrawSubItem(e);
				return;
			}
			e.DrawDefault = true;
			base.OnDrawSubItem(e);
		}
	}
}
