using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A combo box bound to a link: typed text searches the objects of the linked entity whose SearchColumnPath
	/// holds it (IsExactSearch: the text as one phrase; otherwise every word, in any order) and meet HiddenFilter;
	/// the found ones drop down (at most MinQueryItemCount), and the chosen one is written to the link. Emptied text
	/// clears it. Cacheable keeps the results of a text for the next time it is typed.
	/// </summary>
	public class DbcFullTextSearchComboBox : ComboBox, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private readonly CommonDCProcessing dc;
		private readonly Timer searchTimer = new Timer { Interval = 400 };
		private readonly Dictionary<string, List<BaseObject>> cache = new Dictionary<string, List<BaseObject>>(StringComparer.CurrentCultureIgnoreCase);
		private bool refreshing;
		private bool disabledByReadOnly;
		private Size dropSize;

		public DbcFullTextSearchComboBox()
		{
			dc = new CommonDCProcessing(this);
			DropDownStyle = ComboBoxStyle.DropDown;
			MinQueryItemCount = 10;
			IsExactSearch = true;
			searchTimer.Tick += (sender, e) =>
			{
				searchTimer.Stop();
				Search();
			};
		}

		/// <summary>The path of the searched text on the linked objects (by default their display name attribute).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Path SearchColumnPath { get; set; }

		/// <summary>The path of an object's text in the box (by default SearchColumnPath, else its display name).</summary>
		[DefaultValue(null)]
		public Path DisplayPath { get; set; }

		/// <summary>More paths read with the found objects.</summary>
		[DefaultValue(null)]
		public PathsCollection FetchAttributes { get; set; }

		/// <summary>The condition that every offered object meets.</summary>
		[DefaultValue(null)]
		public Lexem HiddenFilter { get; set; }

		/// <summary>The text is searched as one phrase; otherwise each word of it is.</summary>
		[DefaultValue(true)]
		public bool IsExactSearch { get; set; }

		/// <summary>The results of a text are kept and shown again when it is typed again.</summary>
		[DefaultValue(false)]
		public bool Cacheable { get; set; }

		/// <summary>How many found objects a search asks for and offers.</summary>
		[DefaultValue(10)]
		public int MinQueryItemCount { get; set; }

		/// <summary>The server keeps the found keys in a temporary table; the query and its results are the same.</summary>
		[DefaultValue(false)]
		public bool TempTableMode { get; set; }

		/// <summary>The drop-down list is widened to its longest item.</summary>
		[DefaultValue(false)]
		public bool AllowResizeDropDown { get; set; }

		/// <summary>The size of the drop-down list (width, height); empty for the default.</summary>
		public Size DropSize
		{
			get { return dropSize; }
			set
			{
				dropSize = value;
				if (value.Width > 0)
					DropDownWidth = value.Width;
				if (value.Height > 0)
					DropDownHeight = value.Height;
			}
		}

		/// <summary>The size of the box as designed.</summary>
		public Size ControlSize { get; set; }

		/// <summary>The entity of the bound link.</summary>
		private string Entity
		{
			get
			{
				var attribute = dc.AttributeDescription as IParentAttributeDescription;
				return attribute != null && attribute.RelatedObjectDescription != null ? attribute.RelatedObjectDescription.Name : null;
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

		/// <summary>Whether the box takes no edits (forced read-only).</summary>
		[Browsable(false)]
		public bool ReadOnly
		{
			get { return dc.EffectiveReadOnly; }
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
			UpdateAccess();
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

		/// <summary>The link with the linked object's text paths.</summary>
		public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = new PathsCollection();
			dc.CollectRequiredAttributes(paths);
			if (DataPath != null && DataPath.Count > 0)
			{
				var linked = paths.GetCollection(DataPath);
				if (DisplayPath != null)
					linked.Add(DisplayPath);
				if (SearchColumnPath != null)
					linked.Add(SearchColumnPath);
				linked.Add(BaseObject.SSDisplayName);
			}
			return paths;
		}

		#endregion

		/// <summary>The text of an object in the box.</summary>
		private string TextOf(BaseObject obj)
		{
			if (obj == null)
				return string.Empty;
			var path = DisplayPath ?? SearchColumnPath;
			if (path != null)
			{
				var value = obj.GetAttribute(path);
				if (value != null)
					return BoundValueFormat.ToText(value, null);
			}
			return obj.DisplayName;
		}

		private void ShowValue()
		{
			if (DataObject == null || DataPath == null)
				return;
			var obj = dc.GetValue() as BaseObject;
			refreshing = true;
			try
			{
				Items.Clear();
				if (obj != null)
					Items.Add(new DbcComboBoxItem(obj, TextOf(obj)));
				SelectedIndex = obj != null ? 0 : -1;
				if (obj == null)
					Text = string.Empty;
			}
			finally
			{
				refreshing = false;
			}
		}

		protected override void OnTextUpdate(EventArgs e)
		{
			base.OnTextUpdate(e);
			if (refreshing || dc.EffectiveReadOnly)
				return;
			searchTimer.Stop();
			if (Text.Trim().Length == 0)
			{
				Write(null);
				return;
			}
			searchTimer.Start();
		}

		/// <summary>The objects whose search path holds the text (see the class).</summary>
		public IList<BaseObject> Find(string text)
		{
			text = (text ?? string.Empty).Trim();
			var entity = Entity;
			if (text.Length == 0 || entity == null)
				return new List<BaseObject>();
			List<BaseObject> found;
			if (Cacheable && cache.TryGetValue(text, out found))
				return found;
			var searchPath = SearchColumnPath ?? DefaultSearchPath(entity);
			var all = new Criteria();
			var filter = HiddenFilter as ICriterion;
			if (filter != null)
				all.Add(filter);
			var words = IsExactSearch ? new[] { text } : text.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (var word in words)
				all.Add(new Criterion(searchPath, new ConstOperand("%" + word + "%"), CriterionOperator.Like));
			var query = new Query(entity, all) { Top = MinQueryItemCount > 0 ? MinQueryItemCount : 0 };
			var attributes = FetchAttributes != null ? FetchAttributes.Clone() : new PathsCollection();
			attributes.Add(searchPath);
			if (DisplayPath != null)
				attributes.Add(DisplayPath);
			query.ReturnAttributes = attributes;
			found = query.Run().Cast<BaseObject>().ToList();
			if (Cacheable)
				cache[text] = found;
			return found;
		}

		private static Path DefaultSearchPath(string entity)
		{
			var od = BaseObject.GetObjectDescription(entity);
			var name = BaseObject.DisplayNameAttributes.FirstOrDefault(n => od.Attributes.Contains(n)) ?? "Name";
			return new Path(new StepString(name));
		}

		private void Search()
		{
			var text = Text;
			var found = Find(text);
			refreshing = true;
			try
			{
				Items.Clear();
				foreach (var obj in found)
					Items.Add(new DbcComboBoxItem(obj, TextOf(obj)));
				Text = text;
				SelectionStart = text.Length;
				if (AllowResizeDropDown && Items.Count > 0)
				{
					using (var g = CreateGraphics())
					{
						var widest = Items.Cast<object>().Max(i => g.MeasureString(i.ToString(), Font).Width);
						DropDownWidth = Math.Max(Width, (int)widest + SystemInformation.VerticalScrollBarWidth + 8);
					}
				}
				DroppedDown = Items.Count > 0;
				Cursor.Current = Cursors.Default;
			}
			finally
			{
				refreshing = false;
			}
		}

		protected override void OnSelectionChangeCommitted(EventArgs e)
		{
			base.OnSelectionChangeCommitted(e);
			var item = SelectedItem as DbcComboBoxItem;
			if (!refreshing && item != null)
				Write(item.Object as BaseObject);
		}

		private void Write(BaseObject obj)
		{
			if (DataObject == null || DataPath == null || BaseObject.Equals(dc.GetValue() as BaseObject, obj))
				return;
			dc.SetValue(obj);
		}

		/// <summary>A read-only box is disabled; it is enabled again only if it was disabled for that.</summary>
		private void UpdateAccess()
		{
			if (dc.EffectiveReadOnly)
			{
				disabledByReadOnly |= Enabled;
				Enabled = false;
			}
			else if (disabledByReadOnly)
			{
				disabledByReadOnly = false;
				Enabled = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				searchTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
