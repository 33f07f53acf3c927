using System;

namespace PriteTra.Common
{
	/// <summary>
	/// A command of a CommandCollection with the places it is shown in and its icon (a resource of an assembly).
	/// </summary>
	[Serializable]
	public class CommandItem
	{
		public CommandItem(Command command, CommandPlaces places, string iconAssembly, string iconResource, bool beginGroup)
		{
			Command = command;
			Places = places;
			IconAssembly = iconAssembly;
			IconResource = iconResource;
			BeginGroup = beginGroup;
		}

		public Command Command { get; private set; }

		public CommandPlaces Places { get; private set; }

		public string IconAssembly { get; private set; }

		public string IconResource { get; private set; }

		/// <summary>
		/// A separator goes before the command.
		/// </summary>
		public bool BeginGroup { get; private set; }

		public CommandDisplayStyle DisplayStyle { get; set; }

		/// <summary>
		/// The tool tip of the item's button (null: the command's name).
		/// </summary>
		public string ToolTipText { get; set; }

		/// <summary>
		/// Where the picture of the item's button stands against its text (null: the toolbar's default).
		/// </summary>
		public System.Windows.Forms.TextImageRelation? TextImageRelation { get; set; }

		/// <summary>
		/// The item is to be shown at once, not folded into a submenu (the framework's menus fold none).
		/// </summary>
		public bool ExpandImmediately { get; set; }

		/// <summary>
		/// The command of the item (so that foreach (Command c in collection) walks the commands).
		/// </summary>
		public static explicit operator Command(CommandItem item)
		{
			return item == null ? null : item.Command;
		}
	}
}
