using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.UserInterface;
using VCLib.Common;

namespace VCLib.Client.UserInterface
{
	/// <summary>
	/// The main window of a client program. When shown it asks for the login (LoginForm; the server's address is
	/// the setting Server, 127.0.0.1 by default), runs the client schema starters of the program (its entry
	/// assembly and the setting Schemas), builds the main menu and the toolbars from the commands the modules
	/// added, and calls OnStart. Forms open in tabs, or in a dialog when modal (OpenUserForm). It keeps the
	/// machine's settings (GetMachineConfig) and the user's window settings (GetGuiConfig) in files of the user.
	/// </summary>
	public partial class MainForm : Form
	{
		private readonly Dictionary<IForm, Action> closeCallbacks = new Dictionary<IForm, Action>();
		private readonly Dictionary<string, object> controlCommands = new Dictionary<string, object>();
		private ConfigStore machineConfig;
		private ConfigStore guiConfig;

		protected readonly MenuStrip mainMenu;
		protected readonly ToolStripPanel toolBarPanel;
		protected readonly TabControl tabs;
		protected readonly StatusStrip statusStrip;
		protected readonly ToolStripStatusLabel userLabel;
		protected readonly ToolStripStatusLabel serverLabel;

		public MainForm()
			: this(null, null)
		{
		}

		public MainForm(string appName, string[] args)
		{
			Form = this;
			AppName = appName ?? "VCLib";
			Settings = ClientSettings.Read(args ?? Environment.GetCommandLineArgs().Skip(1).ToArray());
			Host = new ClientHost { Features = Settings.GetFeatures() };
			foreach (var key in Settings.GetStartComponents())
				Host.Starter.StartStopped.Add(key);
			DebugMode = Settings.DebugMode;

			Text = AppName;
			Size = new Size(1024, 720);
			StartPosition = FormStartPosition.CenterScreen;
			KeyPreview = true;

			tabs = new TabControl { Dock = DockStyle.Fill, Name = "tabs" };
			tabs.SelectedIndexChanged += (sender, e) =>
			{
				var page = tabs.SelectedTab;
				var activated = page != null ? page.Tag as BaseForm : null;
				if (activated != null)
					activated.OnActivated(tabs, EventArgs.Empty);
			};
			toolBarPanel = new ToolStripPanel { Dock = DockStyle.Top };
			// the menus wrap to more rows when the window is too narrow for them (Mono's menu strip does not overflow)
			mainMenu = new MenuStrip { Dock = DockStyle.Top, Name = "mainMenu", LayoutStyle = ToolStripLayoutStyle.Flow };
			statusStrip = new StatusStrip { Name = "statusStrip" };
			userLabel = new ToolStripStatusLabel { Name = "userLabel" };
			serverLabel = new ToolStripStatusLabel { Name = "serverLabel", Spring = true, TextAlign = ContentAlignment.MiddleLeft };
			statusStrip.Items.Add(userLabel);
			statusStrip.Items.Add(serverLabel);
			Controls.Add(tabs);
			Controls.Add(toolBarPanel);
			Controls.Add(mainMenu);
			Controls.Add(statusStrip);
			MainMenuStrip = mainMenu;
		}

		/// <summary>
		/// The main window of this program.
		/// </summary>
		public static MainForm Form { get; private set; }

		/// <summary>
		/// The panes of the loaded modules (ClientModuleBase.ContentsDict) that the window docks, a Content each.
		/// </summary>
		public readonly WinControls.Docking.DockingManager _DockingManager = new WinControls.Docking.DockingManager();

		/// <summary>
		/// The program's name: the caption, and the name of its settings files.
		/// </summary>
		public string AppName { get; set; }

		public ClientSettings Settings { get; private set; }

		public ClientHost Host { get; private set; }

		/// <summary>
		/// Shows the details of errors (setting DebugMode).
		/// </summary>
		public bool DebugMode { get; set; }

		public MenuStrip MainMenu
		{
			get { return mainMenu; }
		}

		public IEnumerable<ToolStrip> ToolBars
		{
			get { return toolBarPanel.Controls.OfType<ToolStrip>(); }
		}

		/// <summary>
		/// The open forms (tabs).
		/// </summary>
		public IEnumerable<IForm> OpenForms
		{
			get { return tabs.TabPages.Cast<TabPage>().Select(p => p.Tag as IForm).Where(f => f != null); }
		}

		/// <summary>
		/// The control that dialogs belong to: the form in the active tab, or the main window.
		/// </summary>
		public static Control GetOwner()
		{
			if (Form == null)
				return null;
			var page = Form.tabs.SelectedTab;
			return page != null && page.Tag is Control ? (Control)page.Tag : Form;
		}

		#region Start

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (DesignMode)
				return;
			if (!LogIn())
			{
				BeginInvoke(new MethodInvoker(Close));
				return;
			}
			StartModules();
			BuildMenus(Host.Commands);
			OnStart();
		}

		/// <summary>
		/// Asks for the login (or logs in as the setting User with Login=auto) until it succeeds or is cancelled.
		/// </summary>
		protected virtual bool LogIn()
		{
			if (Settings.AutoLogin && !string.IsNullOrEmpty(Settings.User))
				return TryLogin(Settings.User, Settings.Server, Settings.Port) == null;
			var last = GetMachineConfig("LastUser", typeof(string)) as string;
			if (string.IsNullOrEmpty(Settings.User) && !string.IsNullOrEmpty(last))
				Settings.User = last;
			using (var login = new LoginForm(AppName, Settings))
			{
				login.Login = TryLogin;
				return login.ShowDialog(this) == DialogResult.OK;
			}
		}

		private string TryLogin(string user, string server, int port)
		{
			try
			{
				var info = Host.Connect(server, port, user);
				Settings.User = user;
				Settings.Server = server;
				Settings.Port = port;
				SetMachineConfig("LastUser", user);
				userLabel.Text = "Пользователь: " + info.UserName;
				serverLabel.Text = "Сервер: " + server + ":" + port + " (версия " + info.ServerVersion + ")";
				return null;
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine("Login to " + server + ":" + port + " failed: " + ex, "MainForm");
				return "Не удалось войти: " + ex.Message;
			}
		}

		/// <summary>
		/// The assemblies whose client schema starters run: the program's and those of the setting Schemas.
		/// </summary>
		protected virtual IEnumerable<Assembly> GetSchemaAssemblies()
		{
			var entry = Assembly.GetEntryAssembly();
			if (entry != null)
				yield return entry;
			foreach (var name in (Settings.Schemas ?? string.Empty).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
				yield return Assembly.Load(name.Trim());
		}

		private void StartModules()
		{
			foreach (var assembly in GetSchemaAssemblies())
				Host.AddSchemaStarters(assembly);
			Host.Start(ShowModuleContents);
		}

		/// <summary>
		/// Docks the panes of the loaded modules (ClientModuleBase.ContentsDict) at the left side, a tab each, before
		/// the modules' InitializeModule, which fills them.
		/// </summary>
		private void ShowModuleContents()
		{
			var panes = new List<KeyValuePair<string, Control>>();
			var processor = Host.Processor;
			if (processor != null)
			{
				foreach (var module in processor.Components.OfType<ClientModuleBase>())
				{
					Dictionary<string, Control> contents;
					try
					{
						contents = module.ContentsDict;
					}
					catch (Exception ex)
					{
						PriteTra.Common.TraceWrapper.WriteLine("ContentsDict of " + module.GetType().Name + ": " + ex, "MainForm");
						continue;
					}
					if (contents != null)
						panes.AddRange(contents.Where(p => p.Value != null));
				}
			}
			if (panes.Count == 0)
				return;
			var side = new TabControl { Dock = DockStyle.Left, Width = 280, Name = "contents" };
			foreach (var pane in panes)
			{
				var page = new TabPage(pane.Key);
				pane.Value.Dock = DockStyle.Fill;
				page.Controls.Add(pane.Value);
				side.TabPages.Add(page);
				_DockingManager.Contents.Add(new WinControls.Docking.Content(pane.Value, pane.Key));
			}
			var splitter = new Splitter { Dock = DockStyle.Left };
			SuspendLayout();
			Controls.Add(splitter);
			Controls.Add(side);
			// Docked from the back: the menus and bars first, then the panes, the splitter, and the forms filling the rest.
			Controls.SetChildIndex(side, 0);
			Controls.SetChildIndex(splitter, 0);
			Controls.SetChildIndex(tabs, 0);
			ResumeLayout(true);
		}

		/// <summary>
		/// Runs after the login, when the modules are loaded and the menus built.
		/// </summary>
		protected virtual void OnStart()
		{
		}

		protected virtual void ShowAbout()
		{
			MessageBox.Show(this, AppName, "О программе", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			try
			{
				Host.Stop();
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine("Stop: " + ex, "MainForm");
			}
		}

		#endregion

		#region Menus and toolbars

		/// <summary>
		/// Builds the main menu from the sub-collections of commands (a name "A/B" is the submenu B of A) and a
		/// toolbar from the toolbar commands of each top sub-collection; the program's own menus (Файл, Окна,
		/// Справка) frame them.
		/// </summary>
		public void BuildMenus(CommandCollection commands)
		{
			mainMenu.SuspendLayout();
			mainMenu.Items.Clear();
			var file = new ToolStripMenuItem("Файл");
			file.DropDownItems.Add(new ToolStripMenuItem("Выход", null, (s, e) => Close()));
			mainMenu.Items.Add(file);
			AddMenuItems(mainMenu.Items, commands);
			foreach (ToolStripMenuItem item in mainMenu.Items.OfType<ToolStripMenuItem>().ToList())
				RemoveEmpty(mainMenu.Items, item);
			var windows = new ToolStripMenuItem("Окна");
			windows.DropDownItems.Add(new ToolStripMenuItem("Закрыть текущее", null, (s, e) => CloseActiveForm()));
			windows.DropDownItems.Add(new ToolStripMenuItem("Закрыть все", null, (s, e) => CloseAllForms()));
			mainMenu.Items.Add(windows);
			var help = new ToolStripMenuItem("Справка");
			help.DropDownItems.Add(new ToolStripMenuItem("О программе", null, (s, e) => ShowAbout()));
			mainMenu.Items.Add(help);
			FitDropDowns(mainMenu.Items, Screen.GetWorkingArea(this).Height * 3 / 4);
			mainMenu.ResumeLayout();

			toolBarPanel.SuspendLayout();
			toolBarPanel.Controls.Clear();
			var bars = new List<ToolStrip>();
			AddToolBar(bars, "Общие", commands);
			foreach (var collection in commands.Collections)
				AddToolBar(bars, collection.Name, collection);
			bars.Reverse();
			foreach (var bar in bars)
				toolBarPanel.Join(bar);
			toolBarPanel.ResumeLayout();
		}

		private void AddMenuItems(ToolStripItemCollection items, CommandCollection collection)
		{
			foreach (var item in collection)
			{
				if ((item.Places & CommandPlaces.Menu) == 0)
					continue;
				if (item.BeginGroup && items.Count > 0)
					items.Add(new ToolStripSeparator());
				items.Add(MenuItemFor(item.Command, item));
			}
			foreach (var sub in collection.Collections)
			{
				var target = items;
				foreach (var part in (sub.Name ?? string.Empty).Split(new[] { Command.Delimitr }, StringSplitOptions.RemoveEmptyEntries))
					target = Submenu(target, part).DropDownItems;
				AddMenuItems(target, sub);
			}
		}

		/// <summary>
		/// The Tag of a submenu made for a command collection (left out when nothing is under it).
		/// </summary>
		private static readonly object SubmenuTag = new object();

		private static ToolStripMenuItem Submenu(ToolStripItemCollection items, string caption)
		{
			var existing = items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == caption && i.Tag == SubmenuTag);
			if (existing != null)
				return existing;
			var menu = new ToolStripMenuItem(caption) { Tag = SubmenuTag };
			items.Add(menu);
			return menu;
		}

		private static void RemoveEmpty(ToolStripItemCollection owner, ToolStripMenuItem item)
		{
			// a leaf's DropDownItems is not asked: under Mono that makes the leaf a drop-down window, one per menu item
			if (item.HasDropDownItems)
				foreach (var child in item.DropDownItems.OfType<ToolStripMenuItem>().ToList())
					RemoveEmpty(item.DropDownItems, child);
			if (item.Tag == SubmenuTag && (!item.HasDropDownItems || item.DropDownItems.OfType<ToolStripMenuItem>().Count() == 0))
				owner.Remove(item);
		}

		/// <summary>
		/// Mono's drop-downs do not scroll: when a drop-down taller than height opens, its items past that go on in a submenu
		/// "Ещё" at its end.
		/// </summary>
		private static void FitDropDowns(ToolStripItemCollection items, int height)
		{
			foreach (var item in items.OfType<ToolStripMenuItem>().Where(i => i.HasDropDownItems).ToList())
			{
				FitDropDown(item, height);
				FitDropDowns(item.DropDownItems, height);
			}
		}

		private static void FitDropDown(ToolStripMenuItem item, int height)
		{
			item.DropDownOpening += (sender, e) =>
			{
				var dropDown = item.DropDownItems;
				item.DropDown.PerformLayout();
				var fit = dropDown.Cast<ToolStripItem>().TakeWhile(i => i.Bounds.Bottom <= height).Count() - 1;
				if (fit <= 0 || fit >= dropDown.Count - 1)
					return;
				var more = new ToolStripMenuItem("Ещё") { Tag = SubmenuTag };
				while (dropDown.Count > fit)
				{
					var moved = dropDown[fit];
					dropDown.RemoveAt(fit);
					more.DropDownItems.Add(moved);
				}
				dropDown.Add(more);
				FitDropDown(more, height);
			};
		}

		private ToolStripMenuItem MenuItemFor(Command command, CommandItem item)
		{
			var menuItem = new ToolStripMenuItem(command.Name) { Enabled = command.Enabled, Tag = command };
			if (item != null)
				menuItem.Image = IconOf(item);
			var root = command as RootCommand;
			if (root != null)
			{
				// With items under it, the item's own command is the first of them.
				ToolStripMenuItem own = null;
				if (root.Action != null)
				{
					own = new ToolStripMenuItem(root.Action.Name, null, (s, e) => ExecuteCommand(root.Action));
					menuItem.DropDownItems.Add(own);
				}
				AddMenuItems(menuItem.DropDownItems, root.Commands);
				if (own != null && menuItem.DropDownItems.Count == 1)
				{
					menuItem.DropDownItems.Clear();
					menuItem.Click += (s, e) => ExecuteCommand(root.Action);
				}
			}
			else
			{
				menuItem.Click += (s, e) => ExecuteCommand(command);
			}
			return menuItem;
		}

		private static ToolStripItemDisplayStyle ToolStripStyle(CommandDisplayStyle style, System.Drawing.Image image)
		{
			switch (style)
			{
				case CommandDisplayStyle.Text:
					return ToolStripItemDisplayStyle.Text;
				case CommandDisplayStyle.Image:
					return ToolStripItemDisplayStyle.Image;
				case CommandDisplayStyle.ImageAndText:
					return ToolStripItemDisplayStyle.ImageAndText;
			}
			return image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
		}

		private void AddToolBar(List<ToolStrip> bars, string name, CommandCollection collection)
		{
			var items = collection.Where(i => (i.Places & CommandPlaces.ToolBar) != 0).ToList();
			if (items.Count == 0)
				return;
			var bar = new ToolStrip { Name = name, Text = name, GripStyle = ToolStripGripStyle.Visible };
			foreach (var item in items)
			{
				if (item.BeginGroup && bar.Items.Count > 0)
					bar.Items.Add(new ToolStripSeparator());
				var command = item.Command;
				var image = IconOf(item);
				var button = new ToolStripButton(command.Name, image, (s, e) => ExecuteCommand(command))
				{
					Enabled = command.Enabled,
					ToolTipText = item.ToolTipText ?? command.Name,
					DisplayStyle = ToolStripStyle(item.DisplayStyle, image),
					Tag = command
				};
				if (item.TextImageRelation.HasValue)
					button.TextImageRelation = item.TextImageRelation.Value;
				bar.Items.Add(button);
			}
			bars.Add(bar);
		}

		private static Image IconOf(CommandItem item)
		{
			if (string.IsNullOrEmpty(item.IconResource))
				return null;
			try
			{
				var assembly = string.IsNullOrEmpty(item.IconAssembly) ? Assembly.GetEntryAssembly() : Assembly.Load(item.IconAssembly);
				using (var stream = assembly.GetManifestResourceStream(item.IconResource))
				{
					if (stream == null)
						return null;
					if (item.IconResource.EndsWith(".ico", StringComparison.OrdinalIgnoreCase))
						return new Icon(stream, 16, 16).ToBitmap();
					return Image.FromStream(stream);
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Runs a command of a menu or a toolbar: its process (a new copy each time), on the client and the server.
		/// </summary>
		public void ExecuteCommand(Command command)
		{
			var root = command as RootCommand;
			if (root != null)
				command = root.Action;
			var processCommand = command as ProcessCommand;
			if (processCommand == null)
				return;
			try
			{
				var process = processCommand.Process != null ? processCommand.Process.Clone() : new Process(processCommand.ProcessName);
				process.Run();
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
		}

		public void ShowError(Exception ex)
		{
			while (ex is TargetInvocationException && ex.InnerException != null)
				ex = ex.InnerException;
			TraceWrapper.WriteLine(ex.ToString(), "MainForm");
			MessageBox.Show(this, DebugMode ? ex.ToString() : ex.Message, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Makes the named commands of the toolbars call a form's ExecCommand while it is open.
		/// </summary>
		public void RegisterControlCommands(IEnumerable<string> names, object form, bool enabled)
		{
			foreach (var name in names)
				controlCommands[name] = form;
		}

		public void UnregisterControlCommands(IEnumerable<string> names, object form)
		{
			foreach (var name in names)
			{
				object registered;
				if (controlCommands.TryGetValue(name, out registered) && registered == form)
					controlCommands.Remove(name);
			}
		}

		/// <summary>
		/// Takes the named commands of the toolbars from whichever form they were registered for.
		/// </summary>
		public void UnregisterControlCommands(IEnumerable<string> names)
		{
			foreach (var name in names)
				controlCommands.Remove(name);
		}

		#endregion
	}
}
