// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(IssueMedPassAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action IssueMedPassAction.</summary>
	public class IssueMedPassAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(IssueMedPassAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(IssueMedPassAction));

		/// <summary>
		/// A new pass, issued now, in its form (MakePermissionForm, which TableOfInquiriesClientModule gives a
		/// PERMISSION_HISTORY; the list's double click opens a stored pass there); the list is read again after its OK.
		/// </summary>
		public override void Action()
		{
			var permission = AKUZ.Entities.PERMISSION_HISTORY.GetInstance(true);
			permission.PostingDate.Value = User.GetCurrentDateTime();
			if (PriteTra.Processes.UI.OpenFormProcess.Run(permission, true) != null)
				Pattern.RefreshPattern();
		}
	}
}
