using System.Collections;
using PriteTra.Common;

namespace VCLib.Client
{
	/// <summary>
	/// A module of the client: a component (processes it prepares and observes, the components it needs) that
	/// puts its commands into the main menu and toolbars in InitializeModule. The schema's client starter
	/// registers it; ClientModulesProcessor loads it.
	/// </summary>
	public abstract class ClientModuleBase : BaseHandler, IClientModule
	{
		/// <summary>
		/// Adds the module's commands; features holds the installation's feature flags (a key present = on).
		/// </summary>
		public virtual void InitializeModule(CommandCollection commands, Hashtable features)
		{
		}

		/// <summary>
		/// The panes the module shows beside the forms (a workplace chooser ...): title -> control. The main window
		/// docks them at its left side, a tab each, once the modules are loaded; null or empty for none.
		/// </summary>
		public virtual System.Collections.Generic.Dictionary<string, System.Windows.Forms.Control> ContentsDict
		{
			get { return null; }
		}
	}
}
