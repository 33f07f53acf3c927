// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(CloseMedPassAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action CloseMedPassAction.</summary>
	public class CloseMedPassAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(CloseMedPassAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(CloseMedPassAction));

		/// <summary>
		/// The selected pass (ActiveMedPassedPattern's row) not handed back yet is handed back now: its return time
		/// (ReturnPermissionDateTime, «сдан» in the list) is stored, and the list read again.
		/// </summary>
		public override void Action()
		{
			var permission = SelectedObject as AKUZ.Entities.PERMISSION_HISTORY;
			if (permission == null || !permission.ReturnPermissionDateTime.IsNull)
				return;
			permission.ReturnPermissionDateTime.Value = User.GetCurrentDateTime();
			permission.Save();
			Pattern.RefreshPattern();
		}
	}
}
