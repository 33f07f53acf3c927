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

		/// <summary>
		/// Settings of the module, set from its features when it loads (RekEventMainForm's "add review" menu): the
		/// commission's review types (ЛН, МСЭ, quality control, complaints, ...) and the review of an occupational disease.
		/// The module is not in the tree, so they stay off.
		/// </summary>
		public static bool UseExpertises;
		public static bool UseProfDiseaseExpertise;

		public static bool IsLoaded()
		{
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		/// <summary>
		/// Whether the user may refer to the commission (DoctorInspectCardFormNew's menu). The privileges are the module's
		/// own and the tree does not hold them, so only a loaded module could grant them: without it, no user has them.
		/// </summary>
		public static bool CheckUserHasREKPrivilege()
		{
			return IsLoaded();
		}
	}
}
