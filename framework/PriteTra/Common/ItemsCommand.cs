using System;
using System.Collections.Generic;

namespace PriteTra.Common
{
	/// <summary>
	/// A command that offers a choice of commands (a drop-down list in the toolbar, e.g. the MO to search in):
	/// the client shows Commands with Selected chosen and runs the one the user picks. Appearances say how the
	/// toolbar shows it.
	/// </summary>
	[Serializable]
	public class ItemsCommand : Command
	{
		public ItemsCommand(string name, IEnumerable<ProcessCommand> commands, ProcessCommand selected)
			: base(name)
		{
			Commands = new List<ProcessCommand>(commands ?? new ProcessCommand[0]);
			Selected = selected;
		}

		/// <summary>
		/// The commands to choose from, in the order shown.
		/// </summary>
		public List<ProcessCommand> Commands { get; private set; }

		/// <summary>
		/// The command shown as chosen; null for none.
		/// </summary>
		public ProcessCommand Selected { get; set; }

		public List<ToolBarAppearance> Appearances { get; } = new List<ToolBarAppearance>();
	}
}
