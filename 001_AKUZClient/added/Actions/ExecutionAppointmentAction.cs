// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(ExecutionAppointmentAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action ExecutionAppointmentAction.</summary>
	public class ExecutionAppointmentAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(ExecutionAppointmentAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(ExecutionAppointmentAction));

		/// <summary>Opens the execution of the day's appointments (ExecuteDestinationsCommonForm) of the workspace's division
		/// for its post on its date; the patterns keep the action on without a selected patient.</summary>
		public override void Action()
		{
			PriteTra.Processes.UI.OpenFormProcess.Run(new ExecuteDestinationsCommonForm((AKUZ.Entities.DIVISION)GetArmAttribute("CurrentDivision"),
				ArmPost, (System.DateTime)GetArmAttribute("CurrentDateTime")) { SchemaComponent = Pattern.ARMMainForm.SchemaComponent }, true);
		}
	}
}
