using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using StandardListFormParameters = PriteTra.Common.UI.StandardListFormParameters;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A box for choosing an object of Entity: it shows the display name of SelectedObject; typed text and Enter
	/// search the objects whose search paths start with the text (one found is chosen, several open the list), the
	/// button opens the list of the entity to choose from, and emptied text clears the choice. HiddenFilter (and
	/// getFilter in subclasses) limits the objects. Bound to a link attribute (SetDataPath), it shows the linked object
	/// and writes the chosen one back.
	/// </summary>
	public class LinkBox : UserControl, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		/// <summary>The context in which GetRequiredAttributes is asked for the paths of the chosen object itself.</summary>
		public static readonly RequiredAttributeContext TargetObjectContext = new RequiredAttributeContext { Context = "TargetObject" };

		protected CommonDCProcessing dc;
		protected TextBox textBox;
		protected Button button;
		protected ToolTip toolTip;

		private BaseObject selectedObject;
		private PathsCollection searchPaths;
		private StandardListFormParameters listParams;
		private bool refreshing;
		private bool textEdited;
		private string entity;

		public LinkBox()
		{
			dc = new CommonDCProcessing(this);
			FetchAttributes = new PathsCollection();
			textBox = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
			button = new Button { Dock = DockStyle.Right, Width = 20, Text = "…", TabStop = false, FlatStyle = FlatStyle.Flat };
			button.FlatAppearance.BorderSize = 0;
			toolTip = new ToolTip();
			textBox.TextChanged += TextBoxTextChanged;
			textBox.KeyDown += TextBoxKeyDown;
			// typing into the shown object's text replaces it with the search
			textBox.KeyPress += (sender, e) => { if (!textEdited && !char.IsControl(e.KeyChar)) textBox.SelectAll(); };
			// Enter on typed text searches in the box, not the dialog's accept button
			textBox.PreviewKeyDown += (sender, e) => e.IsInputKey |= e.KeyCode == Keys.Enter && textEdited && !textBox.ReadOnly;
			textBox.Leave += TextBoxLeave;
			textBox.KeyDown += (sender, e) => OnKeyDown(e);
			button.Click += (sender, e) => OnButtonClick(sender, e);
			Controls.Add(textBox);
			Controls.Add(button);
			Size = new Size(150, 20);
		}

		/// <summary>The entity the object is chosen from; by default the one the bound link leads to.</summary>
		[DefaultValue(null)]
		public string Entity
		{
			get
			{
				if (entity == null)
				{
					var attribute = dc.AttributeDescription as IParentAttributeDescription;
					if (attribute != null && attribute.RelatedObjectDescription != null)
						return attribute.RelatedObjectDescription.Name;
				}
				return entity;
			}
			set
			{
				entity = value;
				listParams = null;
			}
		}

		/// <summary>The chosen object; setting it chooses the object (and writes it to the bound link).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BaseObject SelectedObject
		{
			get { return selectedObject; }
			set { SelectObject(value, false); }
		}

		/// <summary>The paths read with the objects found.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PathsCollection FetchAttributes { get; set; }

		/// <summary>The condition every object offered meets.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Lexem HiddenFilter { get; set; }

		/// <summary>The filter the list starts with (the user can change it).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Lexem PreferredFilter { get; set; }

		/// <summary>What the box shows of the object; its display name by default.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ILexem DisplayLexem { get; set; }

		/// <summary>The context of the list opened to choose from.</summary>
		[DefaultValue(null)]
		public string ListContext { get; set; }

		/// <summary>The list opens as a dialog.</summary>
		[DefaultValue(false)]
		public bool ModalMode { get; set; }

		/// <summary>Typed text is searched anywhere in the search paths, not only at their start.</summary>
		[DefaultValue(false)]
		public bool UseFrontPercent { get; set; }

		/// <summary>Raised before a search or the list starts (handlers set the filters).</summary>
		public event EventHandler OnSelecting;

		/// <summary>The parameters of the list opened to choose from.</summary>
		[Browsable(false)]
		public StandardListFormParameters ListParams
		{
			get
			{
				if (listParams == null)
					listParams = GetListParams(PreferredFilter);
				return listParams;
			}
		}

		/// <summary>The paths the typed text is searched in.</summary>
		public void SetSearchPath(params Path[] paths)
		{
			searchPaths = new PathsCollection();
			foreach (var path in paths)
				searchPaths.Add(path);
		}

		public void SetSearchPath(PathsCollection paths)
		{
			searchPaths = paths;
		}

		/// <summary>The typed text is searched in the path of these steps, one after the other.</summary>
		public void SetSearchPath(Step[] steps)
		{
			SetSearchPath(new Path(steps));
		}

		public void SetSearchPath(PathsList paths)
		{
			SetSearchPath(paths == null ? new Path[0] : paths.ToArray());
		}

		/// <summary>The paths the typed text is searched in; the first is also what the box shows.</summary>
		public void SetSearchAndDisplayPath(params Path[] paths)
		{
			SetSearchPath(paths);
			DisplayLexem = paths.Length > 0 ? paths[0] : null;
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
				ResetControlAccess();
			}
		}

		[DefaultValue(false)]
		public bool ForceReadOnly
		{
			get { return dc.ForceReadOnly; }
			set
			{
				dc.ForceReadOnly = value;
				ResetControlAccess();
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

		public virtual void InitControls(IObjectDescription od)
		{
			dc.InitControls(od);
		}

		public void RefreshData()
		{
			InternalRefreshData();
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

		/// <summary>
		/// The bound path with what the box shows of the object below it; in TargetObjectContext the paths of the
		/// object itself (FetchAttributes and the connected controls').
		/// </summary>
		public virtual PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = new PathsCollection();
			if (context == TargetObjectContext)
			{
				paths.Add(FetchAttributes);
				foreach (var control in dc.ConnectedControls)
				{
					var required = control as IRequiredAttributes;
					if (required != null)
						paths.Add(required.GetRequiredAttributes(null));
				}
				return paths;
			}
			dc.CollectRequiredAttributes(paths);
			if (DataPath != null && DataPath.Count > 0)
			{
				var below = paths.GetCollection(DataPath);
				below.Add(DisplayLexem as Path ?? (DisplayLexem is Step ? new Path(DisplayLexem) : new Path(BaseObject.SSDisplayName)));
				below.Add(FetchAttributes);
			}
			return paths;
		}

		#endregion

		#region Showing and choosing

		/// <summary>Shows the linked object of the bound path.</summary>
		protected virtual void InternalRefreshData()
		{
			if (DataObject != null && DataPath != null)
				InternalSelectObject(dc.GetValue() as BaseObject, false);
			ResetControlAccess();
		}

		/// <summary>Makes obj the chosen object and shows it (keeps the typed text with preserveText).</summary>
		protected void InternalSelectObject(BaseObject obj, bool preserveText)
		{
			selectedObject = obj;
			if (preserveText)
				return;
			refreshing = true;
			try
			{
				textBox.Text = obj == null ? string.Empty
					: DisplayLexem != null ? BoundValueFormat.ToText(obj.GetAttribute(DisplayLexem), null) : obj.DisplayName;
				textEdited = false;
			}
			finally
			{
				refreshing = false;
			}
		}

		/// <summary>
		/// Chooses what a list gave (a list form's Data): the object, or the first object of a list of them; nothing else
		/// changes the choice.
		/// </summary>
		protected void SelectObject(object result, bool preserveText)
		{
			var chosen = result as BaseObject;
			if (chosen == null && result is IList && ((IList)result).Count > 0)
				chosen = ((IList)result)[0] as BaseObject;
			if (chosen != null)
				SelectObject(chosen, preserveText);
		}

		/// <summary>Chooses the object: shows it, writes it to the bound link and raises OnEdited.</summary>
		protected virtual void SelectObject(BaseObject newObj, bool preserveText)
		{
			var changed = !BaseObject.Equals(selectedObject, newObj);
			InternalSelectObject(newObj, preserveText);
			if (DataObject != null && DataPath != null)
			{
				if (!BaseObject.Equals(dc.GetValue() as BaseObject, newObj))
					dc.SetValue(newObj);
			}
			else if (changed)
			{
				dc.SetDirty();
			}
		}

		/// <summary>The condition the offered objects meet: HiddenFilter.</summary>
		protected virtual Lexem getFilter()
		{
			return HiddenFilter;
		}

		/// <summary>Whether the box can search (it knows its entity).</summary>
		protected virtual bool CanSearchObject
		{
			get { return !string.IsNullOrEmpty(Entity); }
		}

		/// <summary>Whether the box may choose an object now: it is not read-only and can search.</summary>
		protected bool CanSelectObject()
		{
			return !dc.EffectiveReadOnly && CanSearchObject;
		}

		/// <summary>Whether text can be typed into the box.</summary>
		protected virtual bool CanEnterText
		{
			get { return true; }
		}

		protected virtual void GetControlAccess(bool effectiveReadOnly, out bool buttonEnabled, out bool textBoxReadOnly)
		{
			buttonEnabled = !effectiveReadOnly;
			textBoxReadOnly = effectiveReadOnly || !CanEnterText;
		}

		protected void ResetControlAccess()
		{
			bool buttonEnabled, textBoxReadOnly;
			GetControlAccess(dc.EffectiveReadOnly, out buttonEnabled, out textBoxReadOnly);
			button.Enabled = buttonEnabled;
			textBox.ReadOnly = textBoxReadOnly;
		}

		/// <summary>Searches for the typed text when the box can (after OnSelecting).</summary>
		protected void DoSearchObject()
		{
			var handler = OnSelecting;
			if (handler != null)
				handler(this, EventArgs.Empty);
			if (CanSearchObject)
				SearchObject();
		}

		/// <summary>Searches the text as if it were typed in the box and confirmed (a grid's link column, DbcDataGridView).</summary>
		internal void Search(string text)
		{
			textBox.Text = text;
			DoSearchObject();
		}

		/// <summary>
		/// Searches the objects whose search paths start with the typed text: none leaves the text (and says so once), one
		/// is chosen, several open the list with them. Empty text clears the choice.
		/// </summary>
		protected virtual void SearchObject()
		{
			var text = textBox.Text.Trim();
			if (text.Length == 0)
			{
				SelectObject(null, false);
				return;
			}
			var condition = new Criteria(ConditionType.Or);
			foreach (var path in SearchPaths())
				condition.Add(new Criterion(path, new ConstOperand((UseFrontPercent ? "%" : string.Empty) + text + "%"), CriterionOperator.Like));
			SearchObject(condition);
		}

		/// <summary>Chooses among the objects that meet condition and the filter.</summary>
		protected void SearchObject(ICriterion condition)
		{
			var found = Find(condition);
			if (found.Count == 1)
			{
				SelectObject(found[0], false);
				return;
			}
			if (found.Count == 0)
			{
				textEdited = false;
				MessageBox.Show(this, "Ничего не найдено: " + textBox.Text, Entity, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			ChooseFromList(condition as Lexem);
		}

		/// <summary>The objects of Entity that meet condition and the filter.</summary>
		protected QueryResult Find(ICriterion condition)
		{
			var all = new Criteria();
			var filter = getFilter() as ICriterion;
			if (filter != null)
				all.Add(filter);
			if (condition != null)
				all.Add(condition);
			var query = new Query(Entity, all);
			if (FetchAttributes != null && FetchAttributes.Count > 0)
			{
				var attributes = FetchAttributes.Clone();
				foreach (var path in SearchPaths())
					attributes.Add(path);
				query.ReturnAttributes = attributes;
			}
			return query.Run();
		}

		private Path[] SearchPaths()
		{
			if (searchPaths != null && searchPaths.Count > 0)
				return Paths(searchPaths).ToArray();
			if (DisplayLexem is Path)
				return new[] { (Path)DisplayLexem };
			var od = BaseObject.GetObjectDescription(Entity);
			return BaseObject.DisplayNameAttributes.Where(name => od.Attributes.Contains(name)).Take(1)
				.Select(name => new Path(new StepString(name))).ToArray();
		}

		private static System.Collections.Generic.IEnumerable<Path> Paths(PathsCollection paths)
		{
			var index = 0;
			foreach (var step in paths)
			{
				var below = paths[index++];
				if (below.Count == 0)
				{
					yield return new Path(step);
					continue;
				}
				foreach (var rest in Paths(below))
					yield return new Path(step, rest);
			}
		}

		/// <summary>The parameters of the list of Entity to choose from, starting with the preferred filter.</summary>
		protected virtual StandardListFormParameters GetListParams(Lexem preferred)
		{
			return new StandardListFormParameters
			{
				Entity = Entity,
				Context = ListContext,
				HiddenFilterLexem = getFilter() as ICriterion,
				PreferedFilterLexem = preferred as ICriterion,
				FetchAttributes = FetchAttributes != null && FetchAttributes.Count > 0 ? FetchAttributes : null,
				CloseOnSelect = true
			};
		}

		/// <summary>Opens the list of the entity to choose from.</summary>
		protected virtual void OnButtonClick(object sender, EventArgs e)
		{
			var handler = OnSelecting;
			if (handler != null)
				handler(this, EventArgs.Empty);
			if (CanSearchObject)
				ChooseFromList(PreferredFilter);
		}

		private void ChooseFromList(Lexem preferred)
		{
			object result;
			try
			{
				var parameters = GetListParams(preferred);
				if (listParams != null && listParams.HiddenFilterLexem != null)
					parameters.HiddenFilterLexem = listParams.HiddenFilterLexem;
				result = OpenListProcess.Run(parameters, true);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, Entity, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			var chosen = result as BaseObject;
			if (chosen == null && result is IList && ((IList)result).Count > 0)
				chosen = ((IList)result)[0] as BaseObject;
			if (chosen != null)
				SelectObject(chosen, false);
		}

		#endregion

		private void TextBoxTextChanged(object sender, EventArgs e)
		{
			if (!refreshing)
				textEdited = true;
		}

		private void TextBoxKeyDown(object sender, KeyEventArgs e)
		{
			if (textBox.ReadOnly)
				return;
			if (e.KeyCode == Keys.Enter && textEdited)
			{
				e.Handled = e.SuppressKeyPress = true;
				DoSearchObject();
			}
			else if (e.KeyCode == Keys.F4 || e.KeyCode == Keys.Down && e.Alt)
			{
				e.Handled = true;
				OnButtonClick(button, EventArgs.Empty);
			}
		}

		/// <summary>Leaving with emptied text clears the choice; other edited text is searched.</summary>
		private void TextBoxLeave(object sender, EventArgs e)
		{
			if (!textEdited || textBox.ReadOnly)
				return;
			if (textBox.Text.Trim().Length == 0)
				SelectObject(null, false);
			else
				DoSearchObject();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				toolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
