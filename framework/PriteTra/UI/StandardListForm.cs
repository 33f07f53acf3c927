using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace PriteTra.UI
{
	/// <summary>
	/// The list of the objects of an entity (ListParams): the objects meeting the hidden filter and the preferred
	/// one, in columns of the entity's value attributes and of the fetch attributes below links, with a filter
	/// box that narrows the rows shown to those containing its text. Enter or double-click opens an object's form;
	/// a list opened to choose (CloseOnSelect) closes with the objects chosen as its data.
	/// </summary>
	public class StandardListForm : BaseForm
	{
		/// <summary>
		/// The most objects a list reads at once.
		/// </summary>
		public const int MaxRows = 1000;

		public PriteTra.Common.UI.StandardListFormParameters ListParams;

		private readonly ToolStrip toolStrip;
		private readonly ToolStripButton createButton;
		private readonly ContextMenuStrip createMenu = new ContextMenuStrip();
		private readonly TextBox filterBox;
		private static readonly Dictionary<string, string> savedFilters = new Dictionary<string, string>();
		private readonly ListView listView;
		private readonly StatusStrip statusStrip;
		private readonly ToolStripStatusLabel countLabel;
		private List<BaseObject> objects = new List<BaseObject>();
		private List<Path> columns = new List<Path>();
		private string loadError;
		private bool deferLoad;
		private bool filterable = true;

		public StandardListForm()
		{
			toolStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
			toolStrip.Items.Add(new ToolStripButton("Обновить", null, (s, e) => LoadObjects(true)));
			toolStrip.Items.Add(createButton = new ToolStripButton("Создать", null, (s, e) => CreateObject()));
			toolStrip.Items.Add(new ToolStripButton("Открыть", null, (s, e) => OpenSelected()));
			var filterPanel = new Panel { Dock = DockStyle.Top, Height = 28 };
			filterBox = new TextBox { Name = "filterBox", Location = new Point(64, 3), Width = 260 };
			filterBox.TextChanged += (s, e) =>
			{
				ShowRows();
				SaveState();
			};
			filterPanel.Controls.Add(new Label { Text = "Фильтр:", Location = new Point(6, 6), AutoSize = true });
			filterPanel.Controls.Add(filterBox);

			listView = new ListView
			{
				Dock = DockStyle.Fill,
				View = View.Details,
				FullRowSelect = true,
				GridLines = true,
				HideSelection = false
			};
			listView.DoubleClick += (s, e) => Choose();
			listView.SelectedIndexChanged += (s, e) =>
			{
				ShowCount();
				if (SelectedItemChanged != null)
					SelectedItemChanged(this, EventArgs.Empty);
			};
			listView.KeyDown += (s, e) =>
			{
				if (e.KeyCode == Keys.Enter)
					Choose();
			};
			listView.ContextMenuStrip = new ContextMenuStrip();
			listView.ContextMenuStrip.Opening += (s, e) => e.Cancel = !FillCommands(listView.ContextMenuStrip);

			statusStrip = new StatusStrip();
			countLabel = new ToolStripStatusLabel();
			statusStrip.Items.Add(countLabel);

			Controls.Add(listView);
			Controls.Add(filterPanel);
			Controls.Add(toolStrip);
			Controls.Add(statusStrip);
			Size = new Size(700, 450);
		}

		public override string Caption
		{
			get { return ListParams != null && !string.IsNullOrEmpty(ListParams.Caption) ? ListParams.Caption : "Список"; }
		}

		public override string FormID
		{
			get { return ListParams == null ? base.FormID : ListParams.FormID ?? "LIST:" + ListParams.Entity + ":" + ListParams.Caption + HiddenFilterID(); }
		}

		/// <summary>
		/// The hidden filter in the list's identity (the hash of its binary form), so that lists of one entity and caption
		/// with other filters open apart, and the same filter finds its open list; empty without one.
		/// </summary>
		private string HiddenFilterID()
		{
			if (ListParams.HiddenFilterLexem == null)
				return string.Empty;
			using (var stream = new System.IO.MemoryStream())
			using (var sha = System.Security.Cryptography.SHA1.Create())
			{
				new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, ListParams.HiddenFilterLexem);
				return ":" + Convert.ToBase64String(sha.ComputeHash(stream.ToArray()));
			}
		}

		/// <summary>
		/// The objects shown (after the filter box).
		/// </summary>
		public IList<BaseObject> Objects
		{
			get { return ShownObjects().ToList(); }
		}

		/// <summary>
		/// The text the rows are narrowed to.
		/// </summary>
		public string FilterText
		{
			get { return filterBox.Text; }
			set { filterBox.Text = value; }
		}

		/// <summary>
		/// Whether the selected row stays marked while the list has no focus.
		/// </summary>
		public bool HideSelection
		{
			get { return listView.HideSelection; }
			set { listView.HideSelection = value; }
		}

		/// <summary>
		/// Whether the list reads its objects again by itself when it is told of changes of its entity
		/// (TrackChanges); without it a tracking form refreshes it.
		/// </summary>
		public bool AutoRefreshAllowed { get; set; }

		/// <summary>
		/// Whether the list shows its filter bar (and so lets the user filter it).
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		public bool Filterable
		{
			get { return filterable; }
			set
			{
				filterable = value;
				filterBox.Parent.Visible = value && (ListParams == null || ListParams.ShowFilterBar);
			}
		}

		/// <summary>
		/// Whether a running indicator shows in the status bar while the objects are read.
		/// </summary>
		public bool ProcessIndicatorVisible { get; set; }

		/// <summary>
		/// Raised when the user activates a row (Enter or double-click) of a list not opened to choose; with a handler
		/// the list leaves opening the object to it. A delegate property, not an event: a designer sets it (to null).
		/// </summary>
		public EventHandler ItemActivated { get; set; }

		/// <summary>
		/// Raised with the process of an action of the list before it runs (COMMAND_OPEN_FORM of the row opened,
		/// COMMAND_CREATE of a new object: the entity's name, its Context parameter); the owner may change its
		/// parameters, cancel it (Cancel) or stop it (StopProcessing). A delegate property that a designer sets.
		/// </summary>
		public PriteTra.Controls.ObjectList.RunProcessesEventHandler RunProcesses { get; set; }

		private bool RaiseRunProcesses(VCLib.Common.Process process)
		{
			var handler = RunProcesses;
			if (handler == null)
				return true;
			var args = new ObjectList.RunProcessesEventArgs(new List<VCLib.Common.Process> { process });
			handler(this, args);
			return !args.Cancel && !process.StopProcessing;
		}

		/// <summary>
		/// The status bar under the list (the count of rows, and of the rows selected).
		/// </summary>
		public bool StatusPanelVisible
		{
			get { return statusStrip.Visible; }
			set { statusStrip.Visible = value; }
		}

		/// <summary>
		/// How many rows are selected.
		/// </summary>
		public int SelectedItemsCount
		{
			get { return listView.SelectedItems.Count; }
		}

		/// <summary>
		/// The objects of the selected rows, in their order; with fetch each is read (Fetch) first.
		/// </summary>
		public QueryResult GetSelectedObjects(bool fetch)
		{
			var result = new QueryResult();
			foreach (var obj in Selected())
			{
				if (fetch && !obj.IsNew)
					obj.Fetch();
				result.Add(obj);
			}
			return result;
		}

		/// <summary>
		/// The condition the list reads its objects with: its hidden filter and the preferred one (null: all).
		/// </summary>
		public Lexem GetCurrentFilter()
		{
			return (Lexem)Condition();
		}

		/// <summary>
		/// Sets the parameters of the list and sets it up; with load the objects are read now, else on Refresh.
		/// </summary>
		public void Initialize(PriteTra.Common.UI.StandardListFormParameters parameters, bool load)
		{
			ListParams = parameters;
			deferLoad = !load;
			try
			{
				Initialize();
			}
			finally
			{
				deferLoad = false;
			}
		}

		/// <summary>
		/// Reads the objects of the list again.
		/// </summary>
		public override void Refresh()
		{
			base.Refresh();
			LoadObjects(true);
		}

		/// <summary>
		/// The entities whose changes the list shows: its entity.
		/// </summary>
		public List<string> GetEntitiesToTrack()
		{
			var entities = new List<string>();
			if (ListParams != null && !string.IsNullOrEmpty(ListParams.Entity))
				entities.Add(ListParams.Entity);
			return entities;
		}

		/// <summary>
		/// Told of changed objects: with AutoRefreshAllowed the list reads again when one of them is of its entity.
		/// </summary>
		public void TrackChanges(VCLib.Common.KernelProcess changedObjects)
		{
			if (!AutoRefreshAllowed || changedObjects == null || ListParams == null || string.IsNullOrEmpty(ListParams.Entity))
				return;
			if (changedObjects.Values.Any(objects => objects != null && objects.Keys.Any(IsOfListEntity)))
				LoadObjects(false);
		}

		/// <summary>
		/// Whether the entity (or one it derives from) is the list's entity.
		/// </summary>
		private bool IsOfListEntity(string entityName)
		{
			if (string.IsNullOrEmpty(entityName))
				return false;
			if (entityName == ListParams.Entity)
				return true;
			var set = PriteTra.Description.ObjectDescriptionHelper.CurrentSet;
			for (var d = set == null ? null : set.GetObjectDescription(entityName); d != null; d = d.BaseDescription)
			{
				if (d.Name == ListParams.Entity)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Keeps the filter text of the list (by FormID) for its next opening, unless the parameters say not to.
		/// </summary>
		private void SaveState()
		{
			if (ListParams == null || !ListParams.SaveListState)
				return;
			lock (savedFilters)
				savedFilters[FormID] = FilterText;
		}

		public override void Initialize()
		{
			base.Initialize();
			if (ListParams != null && ListParams.SaveListState)
			{
				string text;
				lock (savedFilters)
					savedFilters.TryGetValue(FormID, out text);
				if (!string.IsNullOrEmpty(text))
					FilterText = text;
			}
			filterBox.Parent.Visible = filterable && (ListParams == null || ListParams.ShowFilterBar);
			if (ListParams != null && ListParams.MultiSelect)
				listView.MultiSelect = true;
			else
				listView.MultiSelect = false;
			listView.CheckBoxes = ListParams != null && ListParams.CheckBoxes;
			if (ListParams != null && ListParams.CloseOnSelect)
				toolStrip.Items.Insert(0, new ToolStripButton("Выбрать", null, (s, e) => Choose()));
			if (ListParams != null && ListParams.HasButtonExport)
				toolStrip.Items.Add(new ToolStripButton("Экспорт", null, (s, e) => ExportRows()));
			if (ListParams != null && ListParams.HasButtonReport)
				toolStrip.Items.Add(new ToolStripButton("Печать", null, (s, e) => PrintRows()));
			// Read once the window is laid out; an error shows in the status bar.
			if (deferLoad || ListParams != null && !ListParams.AutoInitRefresh)
				return;
			if (IsHandleCreated)
				BeginInvoke(new MethodInvoker(() => LoadObjects(false)));
			else
				LoadObjects(false);
		}

		/// <summary>
		/// Reads the objects of the list again.
		/// </summary>
		public void LoadObjects()
		{
			LoadObjects(true);
		}

		/// <summary>
		/// The selection of the list changed. A delegate property that a designer sets.
		/// </summary>
		public EventHandler SelectedItemChanged { get; set; }

		/// <summary>
		/// Called when a read of the objects has ended and the rows are shown. A delegate property that a designer sets.
		/// </summary>
		public EventHandler SearchCompleteFinished { get; set; }

		/// <summary>
		/// Reads the objects of the list again; with keepSelection the objects that were selected are selected again
		/// (by identity), with showError a failed read is also shown in a message (else only in the status bar).
		/// </summary>
		public void RefreshList(bool keepSelection = false, bool showError = true)
		{
			var selected = keepSelection
				? listView.SelectedItems.Cast<ListViewItem>().Select(i => i.Tag as BaseObject).Where(o => o != null).ToList()
				: new List<BaseObject>();
			LoadObjects(showError);
			if (selected.Count == 0)
				return;
			foreach (ListViewItem item in listView.Items)
			{
				var obj = item.Tag as BaseObject;
				item.Selected = obj != null && selected.Any(o => o.EqualsTo(obj));
			}
		}

		/// <summary>
		/// Sets the condition that the user cannot change (ListParams.HiddenFilterLexem); RefreshList reads with it.
		/// </summary>
		public void SetHiddenFilter(ICriterion filter)
		{
			if (ListParams == null)
				ListParams = new PriteTra.Common.UI.StandardListFormParameters();
			ListParams.HiddenFilterLexem = filter;
		}

		/// <summary>
		/// Sets the filter the list reads with besides the hidden one (ListParams.PreferedFilterLexem).
		/// </summary>
		public void SetPreferredFilter(ICriterion filter)
		{
			if (ListParams == null)
				ListParams = new PriteTra.Common.UI.StandardListFormParameters();
			ListParams.PreferedFilterLexem = filter;
		}

		private void LoadObjects(bool showError)
		{
			if (ListParams == null || string.IsNullOrEmpty(ListParams.Entity))
				return;
			var description = BaseObject.GetObjectDescription(ListParams.Entity);
			columns = ColumnsOf(description);
			var query = new Query(ListParams.Entity, Condition()) { Top = MaxRows };
			var returned = new PathsCollection();
			foreach (var column in columns)
				returned.Add(column);
			if (ListParams.FetchAttributes != null)
				returned.Add(ListParams.FetchAttributes);
			query.ReturnAttributes = returned;
			loadError = null;
			ToolStripProgressBar indicator = null;
			if (ProcessIndicatorVisible)
			{
				indicator = new ToolStripProgressBar { Style = ProgressBarStyle.Marquee };
				statusStrip.Items.Add(indicator);
				statusStrip.Refresh();
			}
			try
			{
				objects = query.Run().ToList();
			}
			catch (Exception ex)
			{
				objects = new List<BaseObject>();
				loadError = ex.Message;
				if (showError)
					MessageBox.Show(this, ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				if (indicator != null)
				{
					statusStrip.Items.Remove(indicator);
					indicator.Dispose();
				}
			}
			listView.BeginUpdate();
			listView.Columns.Clear();
			foreach (var column in columns)
			{
				var attribute = description.Attributes[column.ToString()];
				listView.Columns.Add(attribute != null && !string.IsNullOrEmpty(attribute.Description) ? attribute.Description : column.ToString(), 150);
			}
			listView.EndUpdate();
			ShowRows();
			if (SearchCompleteFinished != null)
				SearchCompleteFinished(this, EventArgs.Empty);
			if (ListParams.PreselectedObject == null)
				return;
			foreach (ListViewItem item in listView.Items)
			{
				var obj = item.Tag as BaseObject;
				item.Selected = obj != null && obj.EqualsTo(ListParams.PreselectedObject);
			}
		}

		private ICriterion Condition()
		{
			var hidden = ListParams.HiddenFilterLexem as ICriterion;
			var preferred = ListParams.PreferedFilterLexem as ICriterion;
			if (hidden == null)
				return preferred;
			if (preferred == null)
				return hidden;
			return new Criteria(ConditionType.And, hidden, preferred);
		}

		/// <summary>
		/// The entity's value attributes, then the fetch attributes that give a row one value (below links, not
		/// through a child list); the fetch attributes are read with the rows in any case.
		/// </summary>
		private List<Path> ColumnsOf(IObjectDescription description)
		{
			var shown = description.Attributes
				.Where(a => a.IsMappedToDB && (a.IsValue || a.IsChoice) && !a.IsPrimaryKey)
				.Select(a => new Path(new StepString(a.Name)))
				.ToList();
			if (ListParams.FetchAttributes != null)
				shown.AddRange(ListParams.FetchAttributes.ToPathsList().Where(p => shown.All(c => c.ToString() != p.ToString())
					&& !Enumerable.Range(1, p.Count).Select(i => description.GetAttributeDescription(p.SubPath(0, i), false)).Any(a => a != null && a.IsChild)));
			return shown;
		}

		private IEnumerable<BaseObject> ShownObjects()
		{
			var text = filterBox.Text.Trim();
			if (text.Length == 0)
				return objects;
			return objects.Where(o => columns.Any(c => (Format(o, c) ?? string.Empty).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0));
		}

		private void ShowRows()
		{
			listView.BeginUpdate();
			listView.Items.Clear();
			foreach (var obj in ShownObjects())
			{
				var item = new ListViewItem(columns.Count > 0 ? Format(obj, columns[0]) : obj.ToString()) { Tag = obj };
				for (int i = 1; i < columns.Count; i++)
					item.SubItems.Add(Format(obj, columns[i]));
				listView.Items.Add(item);
			}
			listView.EndUpdate();
			ShowCount();
		}

		private void ShowCount()
		{
			countLabel.Text = loadError != null
				? "Ошибка: " + loadError
				: string.Format("Записей: {0} из {1}", listView.Items.Count, objects.Count)
					+ (listView.SelectedItems.Count > 1 ? string.Format(", выбрано: {0}", listView.SelectedItems.Count) : string.Empty);
		}

		/// <summary>
		/// The rows shown, with their column headers, as text cells.
		/// </summary>
		private List<string[]> RowsAsText()
		{
			var rows = new List<string[]>();
			rows.Add(listView.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray());
			foreach (ListViewItem item in listView.Items)
				rows.Add(item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray());
			return rows;
		}

		private void ExportRows()
		{
			using (var dialog = new SaveFileDialog { Filter = "Таблица CSV (*.csv)|*.csv", FileName = (Caption ?? "list") + ".csv" })
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				var text = new System.Text.StringBuilder();
				foreach (var row in RowsAsText())
					text.AppendLine(string.Join(";", row.Select(c => "\"" + (c ?? string.Empty).Replace("\"", "\"\"") + "\"")));
				System.IO.File.WriteAllText(dialog.FileName, text.ToString(), new System.Text.UTF8Encoding(true));
			}
		}

		private void PrintRows()
		{
			var rows = RowsAsText();
			int next = 0;
			using (var document = new System.Drawing.Printing.PrintDocument { DocumentName = Caption })
			using (var font = new Font(FontFamily.GenericSansSerif, 8f))
			using (var bold = new Font(font, FontStyle.Bold))
			{
				document.BeginPrint += (s, e) => next = 1;
				document.PrintPage += (s, e) =>
				{
					var bounds = e.MarginBounds;
					int columns = rows[0].Length;
					float width = columns == 0 ? bounds.Width : (float)bounds.Width / columns;
					float y = bounds.Top;
					float height = font.GetHeight(e.Graphics) + 2;
					Action<string[], Font> line = (cells, f) =>
					{
						for (int i = 0; i < cells.Length && i < columns; i++)
							e.Graphics.DrawString(cells[i] ?? string.Empty, f, Brushes.Black, new RectangleF(bounds.Left + i * width, y, width - 2, height));
						y += height;
					};
					e.Graphics.DrawString(Caption ?? string.Empty, bold, Brushes.Black, bounds.Left, y);
					y += height * 2;
					line(rows[0], bold);
					while (next < rows.Count && y + height <= bounds.Bottom)
						line(rows[next++], font);
					e.HasMorePages = next < rows.Count;
				};
				using (var preview = new PrintPreviewDialog { Document = document })
					preview.ShowDialog(this);
			}
		}

		private static string Format(BaseObject obj, Path attribute)
		{
			try
			{
				object value = obj.GetAttribute(attribute);
				if (value == null)
					return string.Empty;
				if (value is DateTime)
					return ((DateTime)value).ToString("dd.MM.yyyy HH:mm");
				return value.ToString();
			}
			catch
			{
				return string.Empty;
			}
		}

		private List<BaseObject> Selected()
		{
			return listView.SelectedItems.Cast<ListViewItem>().Select(i => (BaseObject)i.Tag).ToList();
		}

		private void Choose()
		{
			var selected = Selected();
			if (selected.Count == 0)
				return;
			if (ListParams != null && ListParams.CloseOnSelect)
			{
				Data = ListParams.MultiSelect ? (object)new QueryResult(selected) : selected[0];
				CloseFormProcess.Run(this, true);
				return;
			}
			var activated = ItemActivated;
			if (activated != null)
			{
				activated(this, EventArgs.Empty);
				return;
			}
			OpenSelected();
		}

		/// <summary>
		/// The context menu of the selected row: the commands that the loaded client components (ICommandsProvider) give
		/// its object in the list's context; each runs for the object as a menu command does (the list, a control, is not
		/// given to processes that go to the server), and the list is read again after it.
		/// </summary>
		private bool FillCommands(ContextMenuStrip menu)
		{
			menu.Items.Clear();
			var selected = Selected();
			var processor = PriteTra.Client.ClientModules.ClientModulesProcessor.Current;
			if (selected.Count == 0 || processor == null)
				return false;
			var commands = new CommandCollection();
			foreach (var provider in processor.Components.OfType<ICommandsProvider>())
				provider.DefineCommands(commands, selected[0], ListParams != null ? ListParams.Context : null, CommandsRequestType.ContextMenu);
			foreach (var command in commands.GetCommands(CommandsRequestType.ContextMenu).OfType<ProcessCommand>())
			{
				var run = command;
				menu.Items.Add(run.Name, null, (s, e) =>
				{
					try
					{
						run.Run(selected[0], null, null);
						LoadObjects(true);
					}
					catch (Exception ex)
					{
						MessageBox.Show(this, ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				});
			}
			return menu.Items.Count > 0;
		}

		private void OpenSelected()
		{
			var selected = Selected();
			if (selected.Count == 0)
				return;
			try
			{
				var process = OpenFormProcess.Create(selected[0], false, ListParams != null ? ListParams.Context : null, this);
				if (RaiseRunProcesses(process))
					process.Run();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void AddCreateCommands(CommandCollection commands, List<ProcessCommand> creates)
		{
			if (commands == null)
				return;
			foreach (var command in commands.Select(item => item.Command).OfType<ProcessCommand>())
			{
				var create = command.Process as ListCreateProcess;
				if (create != null && BaseObject.IsInheritedFrom(ListParams.Entity, create.EntityName, true) && !creates.Any(c => c.Name == command.Name))
					creates.Add(command);
			}
			foreach (var collection in commands.Collections)
				AddCreateCommands(collection, creates);
		}

		private void CreateObject()
		{
			if (ListParams == null)
				return;
			// The list of a base entity offers the modules' menu and toolbar commands that create its derived entities
			// (the home calls' journal: «Вызов на дом», «Вызов из скорой»), in their own contexts.
			var creates = new List<ProcessCommand>();
			if (PriteTra.Client.ClientModules.ClientModulesProcessor.Current != null)
				AddCreateCommands(PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Commands, creates);
			if (creates.Count > 0)
			{
				createMenu.Items.Clear();
				foreach (var command in creates)
				{
					var run = command;
					createMenu.Items.Add(run.Name, null, (s, e) =>
					{
						try
						{
							run.Run(null, null, this);
							LoadObjects(true);
						}
						catch (Exception ex)
						{
							MessageBox.Show(this, ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					});
				}
				createMenu.Show(toolStrip, createButton.Bounds.Left, createButton.Bounds.Bottom);
				return;
			}
			// Otherwise the entity or those of its derived entities that the components give «Новый» in the list's context
			// («Медицинские услуги МО»: the kinds of service, not the base one), a choice when there are several.
			var entities = CreatableEntities();
			if (entities.Count > 1)
			{
				createMenu.Items.Clear();
				foreach (var description in entities)
				{
					var name = description.Name;
					createMenu.Items.Add(description.Description ?? name, null, (s, e) => CreateEntity(name));
				}
				createMenu.Show(toolStrip, createButton.Bounds.Left, createButton.Bounds.Bottom);
				return;
			}
			CreateEntity(entities.Count == 1 ? entities[0].Name : ListParams.Entity);
		}

		/// <summary>
		/// The list's entity and its derived entities whose object the loaded components give «Новый» in the list's context;
		/// none to ask for an entity without derived ones (the list's entity is made).
		/// </summary>
		private List<IObjectDescription> CreatableEntities()
		{
			var processor = PriteTra.Client.ClientModules.ClientModulesProcessor.Current;
			var own = BaseObject.GetObjectDescription(ListParams.Entity);
			var derived = own == null ? null : own.OwnerSet.GetDerivedDescriptions(own, true);
			if (processor == null || derived == null || derived.Count == 0)
				return new List<IObjectDescription>();
			return new[] { own }.Concat(derived).Where(description =>
			{
				var commands = new CommandCollection();
				var sample = BaseObject.GetInstance(description.Name, true);
				// a component that cannot give its commands (its InitializeModule failed) is passed over
				foreach (var provider in processor.Components.OfType<ICommandsProvider>())
				{
					try
					{
						provider.DefineCommands(commands, sample, ListParams.Context, CommandsRequestType.ForEntityClass);
					}
					catch (Exception ex)
					{
						TraceWrapper.WriteLine("DefineCommands of " + provider.GetType().Name + ": " + ex, "StandardListForm");
					}
				}
				return commands.ContainsName(BaseObject.NewObjectCommandName);
			}).ToList();
		}

		/// <summary>Makes a new object of the entity in the list's context and opens it in its form.</summary>
		private void CreateEntity(string entity)
		{
			try
			{
				var create = new VCLib.Common.Process(VCLib.Entities.VCLibDataObject.CreateProcessName, entity);
				create.SetParameterValue(OpenFormProcess.Context, ListParams.Context);
				if (!RaiseRunProcesses(create))
					return;
				var obj = BaseObject.GetInstance(entity, true);
				var open = OpenFormProcess.Create(obj, true, create.GetParameterValue(OpenFormProcess.Context) as string, this);
				var shown = open.Run()[open];
				// the form opened (the first one a module added, as ClientCommandUIHandler opens it) gives back nothing to
				// store when it is read-only (a research outside «Медицинские услуги МО»)
				var opened = open.SubProcesses.FirstOrDefault(p => p.Name == OpenFormProcess.Name && p.Object is PriteTra.UI.Common.IForm);
				if (shown != null && !(opened != null && ((PriteTra.UI.Common.IForm)opened.Object).ForceReadOnly))
				{
					// A form that leaves the storing to its opener (SaveBehaviour.None) gives the new object back unstored;
					// a form that took the stored copy of its object (Schet03Form after Сформировать) gives that copy.
					obj = shown as BaseObject ?? obj;
					var unstored = new List<BaseObject>();
					BaseObject.CollectChanges(obj, unstored, new List<BaseObject>(), new HashSet<BaseObject>(new BaseObject.ReferenceComparer()));
					if (unstored.Count > 0)
					{
						PriteTra.Processes.SaveProcess.Run(obj);
						obj.AcceptSavedChanges();
					}
					LoadObjects(true);
					if (ListParams.AutoSelectNewObject)
					{
						listView.SelectedItems.Clear();
						foreach (ListViewItem item in listView.Items)
							item.Selected = BaseObject.Equals(item.Tag as BaseObject, obj);
						if (listView.SelectedItems.Count > 0 && ListParams.CloseOnSelect)
							Choose();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
