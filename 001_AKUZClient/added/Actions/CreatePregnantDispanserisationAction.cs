// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(CreatePregnantDispanserisationAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action CreatePregnantDispanserisationAction.</summary>
	public class CreatePregnantDispanserisationAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(CreatePregnantDispanserisationAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(CreatePregnantDispanserisationAction));

		/// <summary>
		/// Opens the pregnancy card (PREGNANT_DISPANSERISATION) of the chosen row's case, made from its last
		/// examination data when it has none (ArmExtension.CreateAndOpenPregnantDispanserisation); a patient's row
		/// takes the patient's open case.
		/// </summary>
		public override void Action()
		{
			var currentDate = (System.DateTime)GetArmAttribute("CurrentDate");
			AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent = SelectedOrOpenEvent(currentDate);
			AKUZ.Entities.MEDICAL_EXAMINATION_DATA meData = ambulanceEvent == null ? null : ArmExtension.GetLastMEData(ambulanceEvent);
			if (meData == null)
				return;
			ArmExtension.CreateAndOpenPregnantDispanserisation(ambulanceEvent, meData, currentDate, ArmPost, Context, string.Empty, Pattern);
		}
	}
}
