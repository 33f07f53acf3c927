using PriteTra.Client.ClientModules;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Stand-in for the FRMR (федеральный регистр медицинских работников) client module, which no file declares.
	/// WorkerForm and SpecialistPostForm ask only whether it is loaded, to show their "load from FRMR" button (the
	/// button itself runs the server's "FrmrLoad" process). Answered as the other modules answer it, by their key;
	/// no component of this key is registered here, so the button stays hidden.
	/// </summary>
	public static class FRMRClientModule
	{
		/// <summary>The module's component key.</summary>
		public static ComponentKey Key = new ComponentKey("AKUZ", "FRMRClientModule");

		/// <summary>Whether the module is loaded in the client.</summary>
		public static bool IsLoaded => ClientModulesProcessor.IsModuleLoaded(Key);
	}
}
