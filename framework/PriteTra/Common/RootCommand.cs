using System;

namespace PriteTra.Common
{
	/// <summary>
	/// A menu item: a caption, the command it runs (Action; none for a plain submenu) and the items under it.
	/// </summary>
	[Serializable]
	public class RootCommand : Command
	{
		private readonly CommandCollection commands = new CommandCollection();

		public RootCommand(string name)
			: base(name)
		{
		}

		public RootCommand(Command action)
			: base(action.Name)
		{
			Action = action;
		}

		/// <summary>
		/// The command the item runs; null when it only holds Commands.
		/// </summary>
		public Command Action { get; set; }

		/// <summary>
		/// The items under this one.
		/// </summary>
		public CommandCollection Commands
		{
			get { return commands; }
		}

		/// <summary>
		/// The items under this one are filled on demand: only where the object is loaded in full (its context menu,
		/// SchetReestrClientModule), so the submenu may be empty elsewhere. The shell shows it as any other submenu.
		/// </summary>
		public bool OnDemand { get; set; }

		public static RootCommand CreateForAction(Command action)
		{
			if (action == null)
				throw new ArgumentNullException("action");
			return new RootCommand(action);
		}
	}
}
