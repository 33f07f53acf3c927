using PriteTra.Client.ClientModules;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// The key of the client module of the medical commission (ВК/REK) audit log, which the tree does not hold: the
	/// workspace builder (CreateArmDataForm) only asks whether it is loaded before it offers the referral to the
	/// commission; with no such component registered, it is not (as ProtocolDesignerClientModule).
	/// </summary>
	public static class REKAuditLogClientModule
	{
		public static ComponentKey Key = new ComponentKey("AKUZ", "REKAuditLogClientModule");

		public static bool IsLoaded()
		{
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}
	}
}
