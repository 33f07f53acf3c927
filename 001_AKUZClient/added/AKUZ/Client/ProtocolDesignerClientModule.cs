using PriteTra.Client.ClientModules;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// The key of the protocol designer's client module (the designer of examination protocols), which the tree does
	/// not hold: the examination forms only ask whether it is loaded (protocol tab, protocol menu); with no such
	/// component registered, it is not.
	/// </summary>
	public static class ProtocolDesignerClientModule
	{
		public static ComponentKey Key = new ComponentKey("AKUZ", "ProtocolDesignerClientModule");

		public static bool IsLoaded()
		{
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}
	}
}
