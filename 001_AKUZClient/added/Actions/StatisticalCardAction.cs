// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(StatisticalCardAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
using AKUZ.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	/// <summary>The ARM action StatisticalCardAction.</summary>
	public class StatisticalCardAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(StatisticalCardAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(StatisticalCardAction));

		/// <summary>
		/// Opens the case of the selected division card (its MOVEMENT) in the workspace's context, where the module
		/// gives it MainHospitalForm, as a double click in the statistician's list does (PatientsInMoPattern).
		/// </summary>
		public override void Action()
		{
			var card = Pattern?.SelectedObject as MOVEMENTS_DIVISION_CARD;
			if (card == null)
				return;
			var process = OpenFormProcess.Create(card.Movement, true, Context, Pattern.ARMMainForm);
			process.SetParameterValue("CurrentDivision", GetArmAttribute("CurrentDivision"));
			process.Run();
			Pattern.RefreshPattern();
		}
	}
}
