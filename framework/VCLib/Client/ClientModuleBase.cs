using System.Collections;
using PriteTra.Common;

namespace VCLib.Client
{
	/// <summary>
	/// A module of the client: a component (processes it prepares and observes, the components it needs) that
	/// puts its commands into the main menu and toolbars in InitializeModule. The schema's client starter
	/// registers it; ClientModulesProcessor loads it.
	/// </summary>
	public abstract class ClientModuleBase : BaseHandler
	{
		/// <summary>
		/// Adds the module's commands; features holds the installation's feature flags (a key present = on).
		/// </summary>
		public virtual void InitializeModule(CommandCollection commands, Hashtable features)
		{
		}
	}
}
