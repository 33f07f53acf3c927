// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(MergePatientAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action MergePatientAction.</summary>
	public class MergePatientAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(MergePatientAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(MergePatientAction));

		/// <summary>Opens the patients' list of the merge (the context UniteObjects, several rows chosen), as the local
		/// administrator's menu command does.</summary>
		public override void Action()
		{
			PriteTra.Processes.UI.OpenListProcess.Run(new PriteTra.Common.UI.StandardListFormParameters
			{
				Caption = "Объединение пациентов",
				Entity = AKUZ.Entities.PATIENT._Entity,
				Context = "UniteObjects",
				MultiSelect = true
			});
		}
	}
}
