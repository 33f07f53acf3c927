// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(FindArchiveAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action FindArchiveAction.</summary>
	public class FindArchiveAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(FindArchiveAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(FindArchiveAction));

		/// <summary>Opens the search of a medical card in the hospital's archive (FindHospitalArchiveForm); the pattern keeps
		/// the action enabled with no row selected.</summary>
		public override void Action()
		{
			PriteTra.Processes.UI.OpenFormProcess.Run(new FindHospitalArchiveForm(Context), true);
		}
	}
}
