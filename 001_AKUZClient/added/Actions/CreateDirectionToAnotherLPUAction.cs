// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(CreateDirectionToAnotherLPUAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action CreateDirectionToAnotherLPUAction.</summary>
	public class CreateDirectionToAnotherLPUAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(CreateDirectionToAnotherLPUAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(CreateDirectionToAnotherLPUAction));

		/// <summary>Adds a referral to another MO to the case of the selected object and stores the case (as the
		/// data-form workspaces' CreateDirectionToAnotherLPUDataFormAction does).</summary>
		public override void Action()
		{
			AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent = SelectedEvent;
			if (ambulanceEvent != null && CreateDirectionToAnotherLPUDataFormAction.AddReferral(ambulanceEvent, ArmPost, User.GetCurrentDateTime(), Pattern))
				ArmExtension.ArmSave(ambulanceEvent, ArmExtension.ArmSaveMode.Merge);
		}
	}
}
