using System;

namespace PriteTra.Common
{
	/// <summary>
	/// Where the client shows a command of a CommandCollection.
	/// </summary>
	[Flags]
	public enum CommandPlaces
	{
		Menu = 1,
		ToolBar = 2,
		ContextMenu = 4,
		All = Menu | ToolBar | ContextMenu
	}
}
