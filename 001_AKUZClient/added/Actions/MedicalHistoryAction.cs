// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(MedicalHistoryAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>The ARM action MedicalHistoryAction.</summary>
	public class MedicalHistoryAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(MedicalHistoryAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(MedicalHistoryAction));

		/// <summary>The history of the selected patient's case: its examinations and research results.</summary>
		public override void Action()
		{
			var card = Pattern?.SelectedObject as MOVEMENTS_DIVISION_CARD;
			if (card != null)
				MainExaminationForm.ShowEventHistory(card.Movement.EmergencyEvent, Context, Pattern.ARMMainForm.SchemaComponent);
		}
	}
}
