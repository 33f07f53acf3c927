using System;
using System.Collections;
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
	/// A checked list bound to a child list: an item per entry of ItemsList (objects, choice codes or strings); an
	/// item is checked when a child row points to it through ParentLink (and, with CheckedAttributePath, has that
	/// yes/no attribute set). Checking adds such a row (or sets the attribute), unchecking removes it (or clears
	/// the attribute). Order sorts the rows after a change; LinkDisplayLexem, evaluated on an item's row, is its text.
	/// </summary>
	public class DbcCheckedListBox : CheckedListBox, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private readonly CommonDCProcessing dc;
		private IEnumerable itemsList;
		private Type itemsType;
		private bool refreshing;

		public DbcCheckedListBox()
		{
			dc = new CommonDCProcessing(this);
			CheckOnClick = true;
		}

		/// <summary>The items to choose from (objects, choice codes or strings; a child list gives its objects).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IEnumerable ItemsList
		{
			get { return itemsList; }
			set
			{
				itemsList = value;
				ShowValue();
			}
		}

		/// <summary>The path on a child row to the item it stands for.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Path ParentLink { get; set; }

		/// <summary>A yes/no attribute of the child rows that holds the check; without it a row is a check.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Path CheckedAttributePath { get; set; }

		/// <summary>The order the child rows are kept in.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public OrderBy Order { get; set; }

		/// <summary>The text of an item that has a row, evaluated on the row.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ILexem LinkDisplayLexem { get; set; }

		/// <summary>Checked items are listed first.</summary>
		[DefaultValue(false)]
		public bool CheckedFirst { get; set; }

		/// <summary>With MultiColumn, the columns are as wide as the widest item.</summary>
		[DefaultValue(false)]
		public bool ColumnsAutoSize { get; set; }

		/// <summary>After an edit the checks are shown again from the rows (a change that was not written is undone).</summary>
		[DefaultValue(false)]
		public bool EnableCheckCorrection { get; set; }

		/// <summary>The owner handles checks itself (ItemCheck); the control does not change the rows.</summary>
		[DefaultValue(false)]
		public bool CustomLogicEnable { get; set; }

		/// <summary>The description index of the child rows, for the owner's logic (CustomLogicEnable).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int EntityIndex { get; set; }

		/// <summary>Raised with the rows that checking added.</summary>
		public event DbcListViewEventHandler OnAdded;

		/// <summary>
		/// Raised when an item with no row is checked, before the row is added: the handler may add the row itself and
		/// give it in DataObjects (a null entry: no row is added), or set Cancel (the item stays unchecked). With
		/// DataObjects left empty the list adds the row.
		/// </summary>
		public event DbcListViewCancelEventHandler OnAdd;

		/// <summary>The style of the list (as DbcDataGridView.StyleType). Setting only: the list draws its items plainly.</summary>
		[DefaultValue(null)]
		public string StyleType { get; set; }

		/// <summary>Whether an entry for an object outside ItemsList is offered. Setting only: the list offers ItemsList.</summary>
		[DefaultValue(false)]
		public bool AddAnotherObject { get; set; }

		/// <summary>
		/// The kind of the items: typeof(DbcChoiceListBoxItem) when ItemsList holds codes of the choice attribute that
		/// ParentLink names (each shown by the choice's name); otherwise items show their object.
		/// </summary>
		public void SetItemsType(Type itemType)
		{
			itemsType = itemType;
			if (itemsList != null)
				ShowValue();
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
			set { dc.ForceEditable = value; }
		}

		[DefaultValue(false)]
		public bool ForceReadOnly
		{
			get { return dc.ForceReadOnly; }
			set { dc.ForceReadOnly = value; }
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

		public void RefreshData()
		{
			ShowValue();
			dc.RefreshData();
		}

		public bool NeedMoreData()
		{
			return ParentControl != null && ParentControl.NeedMoreData();
		}

		public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
		{
			return null;
		}

		/// <summary>The child list with the rows' ParentLink, CheckedAttributePath and the paths of LinkDisplayLexem.</summary>
		public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = new PathsCollection();
			dc.CollectRequiredAttributes(paths);
			if (DataPath != null && DataPath.Count > 0)
			{
				var rows = paths.GetCollection(DataPath);
				if (ParentLink != null)
					rows.Add(ParentLink);
				if (CheckedAttributePath != null)
					rows.Add(CheckedAttributePath);
				var display = LinkDisplayLexem as Path;
				if (display != null)
					rows.Add(display);
			}
			return paths;
		}

		#endregion

		private ChildList Rows
		{
			get { return dc.GetValue() as ChildList; }
		}

		/// <summary>The row that stands for item (the first whose ParentLink equals it), or null.</summary>
		private BaseObject RowOf(object item)
		{
			var rows = Rows;
			if (rows == null || ParentLink == null)
				return null;
			return rows.FirstOrDefault(row => SameItem(row.GetAttribute(ParentLink), item));
		}

		private static bool SameItem(object a, object b)
		{
			if (a is BaseObject || b is BaseObject)
				return BaseObject.Equals(a as BaseObject, b as BaseObject);
			if (a == null || b == null)
				return a == null && b == null;
			if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
				return Convert.ToDecimal(a).Equals(Convert.ToDecimal(b));
			return a.Equals(b);
		}

		private bool IsChecked(BaseObject row)
		{
			if (row == null)
				return false;
			if (CheckedAttributePath == null)
				return true;
			var value = row.GetAttribute(CheckedAttributePath);
			return value != null && Convert.ToBoolean(value);
		}

		private string TextOf(object item, BaseObject row)
		{
			if (row != null && LinkDisplayLexem != null)
			{
				var text = LinkDisplayLexem.Evaluate(row, null);
				if (text != null)
					return text.ToString();
			}
			var obj = item as BaseObject;
			if (obj != null)
				return obj.DisplayName;
			return item == null ? string.Empty : item.ToString();
		}

		/// <summary>The choice item of a code (SetItemsType(typeof(DbcChoiceListBoxItem))), or null.</summary>
		private DbcComboBoxItem ChoiceItemOf(object item)
		{
			if (itemsType != typeof(DbcChoiceListBoxItem) || !(item is int) || ParentLink == null || DataPath == null || ObjectDescription == null)
				return null;
			var rows = BaseObject.GetAttributeDescription(ObjectDescription, DataPath, false) as IReferenceAttributeDescription;
			var choice = rows == null || rows.RelatedObjectDescription == null
				? null
				: BaseObject.GetAttributeDescription(rows.RelatedObjectDescription, ParentLink, false) as IChoiceAttributeDescription;
			int code = (int)item;
			if (choice == null || !choice.ContainsIndex(code))
				return null;
			return new DbcChoiceListBoxItem(code, choice.GetItemString(code));
		}

		/// <summary>The item of an entry that is no choice code: a string item (SetItemsType), an object item, else plain.</summary>
		private DbcComboBoxItem NewItem(object item, string text)
		{
			if (itemsType == typeof(DbcStringListBoxItem) && item is string)
				return new DbcStringListBoxItem((string)item, text);
			if (item is BaseObject)
				return new DbcParentListBoxItem(item, text);
			return new DbcComboBoxItem(item, text);
		}

		private void ShowValue()
		{
			refreshing = true;
			BeginUpdate();
			try
			{
				Items.Clear();
				if (itemsList == null)
					return;
				var entries = new List<KeyValuePair<DbcComboBoxItem, bool>>();
				foreach (var item in itemsList)
				{
					var row = RowOf(item);
					var entry = ChoiceItemOf(item) ?? NewItem(item, TextOf(item, row));
					entry.LinkObject = row;
					entries.Add(new KeyValuePair<DbcComboBoxItem, bool>(entry, IsChecked(row)));
				}
				if (CheckedFirst)
					entries = entries.Where(e => e.Value).Concat(entries.Where(e => !e.Value)).ToList();
				foreach (var entry in entries)
					Items.Add(entry.Key, entry.Value);
				if (ColumnsAutoSize && MultiColumn && Items.Count > 0)
				{
					using (var g = CreateGraphics())
					{
						var widest = entries.Max(e => g.MeasureString(e.Key.ToString(), Font).Width);
						ColumnWidth = (int)widest + SystemInformation.MenuCheckSize.Width + 8;
					}
				}
			}
			finally
			{
				EndUpdate();
				refreshing = false;
			}
		}

		protected override void OnItemCheck(ItemCheckEventArgs ice)
		{
			if (!refreshing && dc.EffectiveReadOnly)
				ice.NewValue = ice.CurrentValue;
			base.OnItemCheck(ice);
			if (refreshing || CustomLogicEnable || ice.NewValue == ice.CurrentValue)
				return;
			var entry = (DbcComboBoxItem)Items[ice.Index];
			var item = entry.Object;
			if (!WriteCheck(item, ice.NewValue == CheckState.Checked) && EnableCheckCorrection)
				ice.NewValue = ice.CurrentValue;
			entry.LinkObject = RowOf(item);
		}

		/// <summary>Adds, removes or marks the item's row; false when there is nothing to write on or a handler cancelled.</summary>
		private bool WriteCheck(object item, bool check)
		{
			var rows = Rows;
			if (rows == null || ParentLink == null || !dc.BeforeEditDepended())
				return false;
			var row = RowOf(item);
			BaseObject added = null;
			if (check)
			{
				if (row == null && OnAdd != null)
				{
					var args = DbcListViewCancelEventArgs.Empty;
					OnAdd(this, args);
					if (args.Cancel)
						return false;
					if (args.DataObjects.Count > 0)
					{
						// The handler dealt with the row: the one it gave (none for a null entry).
						row = args.DataObjects.FirstOrDefault(o => o != null);
						added = row;
						if (row == null)
							return false;
					}
				}
				if (row == null)
				{
					row = rows.AddNewChild();
					row.SetAttribute(ParentLink, item);
					added = row;
				}
				if (CheckedAttributePath != null)
					row.SetAttribute(CheckedAttributePath, true);
			}
			else if (row != null)
			{
				if (CheckedAttributePath != null)
					row.SetAttribute(CheckedAttributePath, false);
				else
					rows.Remove(row);
			}
			if (Order != null && Order.Count > 0)
				rows.Sort(Order.Lexems, Order.DescOrders.ToArray());
			dc.SetDirty();
			dc.RefreshDepended();
			if (added != null && OnAdded != null)
				OnAdded(this, new DbcListViewEventArgs(new[] { added }));
			return true;
		}
	}
}
