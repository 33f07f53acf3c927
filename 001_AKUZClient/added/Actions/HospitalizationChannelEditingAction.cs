// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(HospitalizationChannelEditingAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action HospitalizationChannelEditingAction.</summary>
	public class HospitalizationChannelEditingAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(HospitalizationChannelEditingAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(HospitalizationChannelEditingAction));

		/// <summary>
		/// The selected case in the workspace's form of it, which edits its hospitalisation channel
		/// (OpenNewEmergencyEventForm's «Канал госпитализации», given by HospitalARMSClientModule in the workspace's context).
		/// </summary>
		public override void Action()
		{
			var emergencyEvent = SelectedObject as AKUZ.Entities.EMERGENCY_EVENT;
			if (emergencyEvent != null)
				PriteTra.Processes.UI.OpenFormProcess.Run(emergencyEvent, true, Context);
		}
	}
}
