using System.Collections;
using PriteTra.Common;

namespace VCLib.Client
{
	/// <summary>
	/// A module of the client as the shell sees it: it puts its commands into the main menu and toolbars. Every
	/// ClientModuleBase is one; modules name it beside ClientModuleBase in their base list.
	/// </summary>
	public interface IClientModule
	{
		/// <summary>Adds the module's commands; features holds the installation's feature flags (a key present = on).</summary>
		void InitializeModule(CommandCollection commands, Hashtable features);
	}
}
