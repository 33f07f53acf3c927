// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(DiseaseHistoryAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>The ARM action DiseaseHistoryAction.</summary>
	public class DiseaseHistoryAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(DiseaseHistoryAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(DiseaseHistoryAction));

		/// <summary>The history of the case of the selected research (route or result): its examinations and research results.</summary>
		public override void Action()
		{
			var record = Pattern?.SelectedObject as AMBULANCE_CARD_RECORD;
			if (record != null)
				MainExaminationForm.ShowEventHistory(record.AmbulanceEvent, Context, Pattern.ARMMainForm.SchemaComponent);
		}
	}
}
