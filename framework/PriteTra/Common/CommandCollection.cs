using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriteTra.Common
{
	/// <summary>
	/// The commands an object offers (DefineCommands) or a module puts in the main menu: commands in order,
	/// each with the places it is shown in and its icon, and named sub-collections (submenus), also in order.
	/// A name is the key of a command: adding a command with the name of one already there replaces it.
	/// </summary>
	[Serializable]
	public class CommandCollection : IEnumerable<CommandItem>
	{
		private readonly List<CommandItem> items = new List<CommandItem>();
		private readonly List<CommandCollection> collections = new List<CommandCollection>();

		public CommandCollection()
		{
		}

		public CommandCollection(string name)
		{
			Name = name;
		}

		/// <summary>
		/// The caption of the submenu; null for a top collection.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// The sub-collection shows in the main menu only (GetCollectionForMenu).
		/// </summary>
		public bool MenuOnly { get; private set; }

		/// <summary>
		/// The number of commands, sub-collections not counted.
		/// </summary>
		public int Count
		{
			get { return items.Count; }
		}

		public CommandItem this[int index]
		{
			get { return items[index]; }
		}

		public IList<CommandCollection> Collections
		{
			get { return collections.AsReadOnly(); }
		}

		/// <summary>
		/// The collection as a Collection&lt;Command&gt;: what is added to it is added here.
		/// </summary>
		public static implicit operator System.Collections.ObjectModel.Collection<Command>(CommandCollection collection)
		{
			return collection == null ? null : new CommandCollectionView(collection);
		}

		#region Adding

		/// <summary>
		/// Adds a command to the menu.
		/// </summary>
		public void Add(Command command)
		{
			Add(command, CommandPlaces.Menu, null, null, false);
		}

		public void AddToMenu(Command command, string assembly = null, string icon = null, bool beginGroup = false)
		{
			Add(command, CommandPlaces.Menu, assembly, icon, beginGroup);
		}

		public void AddToToolBar(Command command, string assembly = null, string icon = null, bool beginGroup = false)
		{
			Add(command, CommandPlaces.ToolBar, assembly, icon, beginGroup);
		}

		public void AddToToolBar(Command command, string assembly, string icon, CommandDisplayStyle displayStyle, bool beginGroup = false)
		{
			Add(command, CommandPlaces.ToolBar, assembly, icon, beginGroup);
			items[IndexOf(command.Name)].DisplayStyle = displayStyle;
		}

		/// <summary>
		/// Adds a command to the menu, the toolbar and the context menu, with the icon held as the resource
		/// named icon in the assembly named assembly; beginGroup puts a separator before it; recurent adds it to the
		/// sub-collections (and theirs) as well; expandImmediately marks the item CommandItem.ExpandImmediately.
		/// </summary>
		public void AddToAll(Command command, string assembly = null, string icon = null, bool beginGroup = false, bool recurent = false, bool expandImmediately = false)
		{
			Add(command, CommandPlaces.All, assembly, icon, beginGroup);
			items[IndexOf(command.Name)].ExpandImmediately = expandImmediately;
			if (recurent)
			{
				foreach (var collection in collections)
					collection.AddToAll(command, assembly, icon, beginGroup, true, expandImmediately);
			}
		}

		/// <summary>
		/// AddToAll, the command shown as displayStyle says (text, picture or both).
		/// </summary>
		public void AddToAll(Command command, string assembly, string icon, CommandDisplayStyle displayStyle, bool beginGroup = false)
		{
			AddToAll(command, assembly, icon, beginGroup);
			items[IndexOf(command.Name)].DisplayStyle = displayStyle;
		}

		/// <summary>
		/// AddToAll, the command shown as displayStyle says, with the tool tip toolTipText and its picture placed against
		/// its text as textImageRelation says.
		/// </summary>
		public void AddToAll(Command command, string assembly, string icon, string toolTipText, CommandDisplayStyle displayStyle,
			System.Windows.Forms.TextImageRelation textImageRelation, bool beginGroup = false)
		{
			AddToAll(command, assembly, icon, displayStyle, beginGroup);
			var item = items[IndexOf(command.Name)];
			item.ToolTipText = toolTipText;
			item.TextImageRelation = textImageRelation;
		}

		public void Add(Command command, CommandPlaces places, string iconAssembly, string iconResource, bool beginGroup)
		{
			if (command == null)
				throw new ArgumentNullException("command");
			var item = new CommandItem(command, places, iconAssembly, iconResource, beginGroup);
			var index = IndexOf(command.Name);
			if (index >= 0)
				items[index] = item;
			else
				items.Add(item);
		}

		/// <summary>
		/// Adds the commands of another collection (a command of the same name is replaced) and its submenus (merged
		/// into the submenus of the same caption).
		/// </summary>
		public void AddRange(CommandCollection other)
		{
			if (other == null)
				return;
			foreach (var item in other.items)
			{
				var index = IndexOf(item.Command.Name);
				if (index >= 0)
					items[index] = item;
				else
					items.Add(item);
			}
			foreach (var collection in other.collections)
			{
				var own = GetCollection(collection.Name);
				if (collection.MenuOnly)
					own.MenuOnly = true;
				own.AddRange(collection);
			}
		}

		/// <summary>
		/// Adds a command to the menu at the position index (the first items of the menu); a command of the same name
		/// is replaced.
		/// </summary>
		public void InsertIntoMenu(int index, Command command)
		{
			if (command == null)
				throw new ArgumentNullException("command");
			var existing = IndexOf(command.Name);
			if (existing >= 0)
				items.RemoveAt(existing);
			items.Insert(Math.Min(Math.Max(index, 0), items.Count), new CommandItem(command, CommandPlaces.Menu, null, null, false));
		}

		#endregion

		#region Finding and removing

		/// <summary>
		/// Whether the collection has the sub-collection path ("Печать", or "A/B" for B under A).
		/// </summary>
		public bool ContainsPath(string path)
		{
			var collection = this;
			foreach (var name in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
			{
				collection = collection.collections.FirstOrDefault(c => c.Name == name);
				if (collection == null)
					return false;
			}
			return true;
		}

		public int IndexOf(string name)
		{
			return items.FindIndex(i => i.Command.Name == name);
		}

		public bool ContainsName(string name)
		{
			return IndexOf(name) >= 0;
		}

		/// <summary>
		/// Whether the collection holds a command of that command's name (forms build their commands anew on each
		/// request, so the same command is found by its name, not by its instance).
		/// </summary>
		public bool Contains(Command command)
		{
			return command != null && ContainsName(command.Name);
		}

		public Command GetCommand(string name)
		{
			var index = IndexOf(name);
			return index < 0 ? null : items[index].Command;
		}

		/// <summary>
		/// Removes the command with that name (e.g. BaseObject.NewObjectCommandName from an entity that may not
		/// be created by hand); false when there is none.
		/// </summary>
		public bool RemoveByName(string name)
		{
			var index = IndexOf(name);
			if (index < 0)
				return false;
			items.RemoveAt(index);
			return true;
		}

		/// <summary>
		/// Removes the command (tree.Remove(tree.GetCommand(name))); false when it is not in the collection.
		/// </summary>
		public bool Remove(Command command)
		{
			var index = command == null ? -1 : items.FindIndex(item => item.Command == command);
			if (index < 0)
				return false;
			items.RemoveAt(index);
			return true;
		}

		public void Clear()
		{
			items.Clear();
			collections.Clear();
		}

		/// <summary>
		/// The commands shown in a place (the client asks per CommandsRequestType).
		/// </summary>
		public IEnumerable<Command> GetCommands(CommandsRequestType requestType)
		{
			var place = requestType == CommandsRequestType.Menu ? CommandPlaces.Menu
				: requestType == CommandsRequestType.ToolBar ? CommandPlaces.ToolBar
				: requestType == CommandsRequestType.ContextMenu ? CommandPlaces.ContextMenu
				: CommandPlaces.All;
			return items.Where(i => (i.Places & place) != 0).Select(i => i.Command);
		}

		#endregion

		#region Sub-collections

		/// <summary>
		/// The sub-collection (submenu) with that caption; it is made at the end if there is none.
		/// </summary>
		public CommandCollection GetCollection(string name)
		{
			var collection = collections.FirstOrDefault(c => c.Name == name);
			if (collection == null)
			{
				collection = new CommandCollection(name);
				collections.Add(collection);
			}
			return collection;
		}

		/// <summary>
		/// As GetCollection: a sub-collection whose toolbar commands make a toolbar (NewbornInformationExchangeClientModule
		/// puts its commands on the "Регистратура" one).
		/// </summary>
		public CommandCollection GetCollectionForToolBar(string name)
		{
			return GetCollection(name);
		}

		/// <summary>
		/// The toolbar item of that name that holds commands under it (a RootCommand; ExaminationEventForm fills the
		/// "Мед. документация" one with its document commands); it is added to the toolbar if there is none.
		/// </summary>
		public RootCommand GetRootForToolBar(string name)
		{
			var root = items.Select(item => item.Command).OfType<RootCommand>().FirstOrDefault(command => command.Name == name);
			if (root == null)
			{
				root = new RootCommand(name);
				AddToToolBar(root);
			}
			return root;
		}

		/// <summary>
		/// As GetCollection, for a submenu of the main menu only.
		/// </summary>
		public CommandCollection GetCollectionForMenu(string name)
		{
			var collection = GetCollection(name);
			collection.MenuOnly = true;
			return collection;
		}

		#endregion

		public IEnumerator<CommandItem> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
