using System.Collections.Generic;
using PriteTra.Client.ClientModules;

namespace PriteTra.Client
{
	/// <summary>
	/// The client's workspace settings that the client modules register while they load.
	/// </summary>
	public static class Configuration
	{
		private static readonly List<CommandPlacement> commandPlacements = new List<CommandPlacement>();

		/// <summary>
		/// Where command collections are shown in the workspace (a module adds its own once). The workspace has no
		/// tree-links panel yet, so the collections stay in the main menu under their names.
		/// </summary>
		public static List<CommandPlacement> CommandPlacements
		{
			get { return commandPlacements; }
		}
	}
}
