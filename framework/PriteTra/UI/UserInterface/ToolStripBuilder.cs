using System;
using System.Collections;
using System.Windows.Forms;
using PriteTra.Common;

namespace PriteTra.UI.UserInterface
{
	/// <summary>
	/// Places the commands of a CommandCollection as the items of a form's toolbar or menu: each item made is entered in
	/// the dictionary with its command, and the click handler given (if any) is attached to it.
	/// </summary>
	public static class ToolStripBuilder
	{
		/// <summary>The toolbar commands (CommandPlaces.ToolBar) as buttons, those of the sub-collections after a separator.</summary>
		public static void PlaceCommandsInToolbar(CommandCollection commands, IList items, EventHandler click, CommandDictionary dictionary)
		{
			if (commands == null)
				return;
			foreach (var item in commands)
			{
				if ((item.Places & CommandPlaces.ToolBar) == 0)
					continue;
				if (item.BeginGroup && items.Count > 0)
					items.Add(new ToolStripSeparator());
				var button = new ToolStripButton(item.Command.Name) { Enabled = item.Command.Enabled, ToolTipText = item.ToolTipText ?? item.Command.Name, Tag = item.Command };
				Enter(button, item.Command, click, dictionary);
				items.Add(button);
			}
			foreach (var sub in commands.Collections)
			{
				if (items.Count > 0)
					items.Add(new ToolStripSeparator());
				PlaceCommandsInToolbar(sub, items, click, dictionary);
			}
		}

		/// <summary>The menu and context menu commands as menu items; a sub-collection becomes a submenu of its name.</summary>
		public static void PlaceCommandsInMenu(CommandCollection commands, IList items, EventHandler click, CommandDictionary dictionary)
		{
			if (commands == null)
				return;
			foreach (var item in commands)
			{
				if ((item.Places & (CommandPlaces.Menu | CommandPlaces.ContextMenu)) == 0)
					continue;
				if (item.BeginGroup && items.Count > 0 && !(items is System.Collections.Generic.List<ToolStripMenuItem>))
					items.Add(new ToolStripSeparator());
				var menuItem = new ToolStripMenuItem(item.Command.Name) { Enabled = item.Command.Enabled, Tag = item.Command };
				Enter(menuItem, item.Command, click, dictionary);
				items.Add(menuItem);
			}
			foreach (var sub in commands.Collections)
			{
				var submenu = new ToolStripMenuItem(sub.Name);
				PlaceCommandsInMenu(sub, submenu.DropDownItems, click, dictionary);
				if (submenu.DropDownItems.Count > 0)
					items.Add(submenu);
			}
		}

		private static void Enter(ToolStripItem item, Command command, EventHandler click, CommandDictionary dictionary)
		{
			if (click != null)
				item.Click += click;
			if (dictionary != null)
				dictionary[item] = command;
		}
	}
}
