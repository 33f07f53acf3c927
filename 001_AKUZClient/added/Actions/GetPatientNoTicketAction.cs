// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(GetPatientNoTicketAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action GetPatientNoTicketAction.</summary>
	public class GetPatientNoTicketAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(GetPatientNoTicketAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(GetPatientNoTicketAction));

		/// <summary>
		/// Receives a patient without a ticket: the polyclinic card search (FindPolyclinicPatientForm) chooses the
		/// card and either a recent case (its examination data) or the type of a new case; the doctor's diary
		/// then opens on that case, as the reception list's double click opens it, and its result is stored.
		/// </summary>
		public override void Action()
		{
			var currentDate = (System.DateTime)GetArmAttribute("CurrentDate");
			var currentPost = ArmPost;
			var findForm = new FindPolyclinicPatientForm(Context, string.Empty) { CurrentPost = currentPost, CurrentDate = currentDate };
			findForm.SchemaComponent = Pattern.ARMMainForm.SchemaComponent;
			PriteTra.Processes.UI.OpenFormProcess.Run(findForm, true);
			var card = findForm.DataObject as AKUZ.Entities.AMBULANCE_CARD;
			var meData = findForm.SelectedMEData as AKUZ.Entities.MEDICAL_EXAMINATION_DATA;
			AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent;
			if (meData != null)
				ambulanceEvent = meData.AmbulanceEvent;
			else if (card != null && findForm.SelectedEventType != null)
			{
				ambulanceEvent = (AKUZ.Entities.AMBULANCE_EVENT)card.Apartment.GetInstance(findForm.SelectedEventType, true);
				ambulanceEvent.AmbulanceCard = card;
			}
			else
				return;
			ArmDataForm diaryForm = ArmExtension.CreateDoctorDiaryForm((PriteTra.Common.BaseObject)meData ?? ambulanceEvent, ambulanceEvent, Context, Pattern.ARMMainForm, currentDate, currentPost, meData, meData == null);
			if (diaryForm == null)
				return;
			VCLib.Common.Process diaryProcess = ArmExtension.CreateDoctorDiaryProcess(diaryForm, Pattern, Context);
			var result = diaryProcess.Run()[diaryProcess] as AKUZ.Entities.AMBULANCE_EVENT;
			if (result != null)
				ArmExtension.ArmSave(result, ArmExtension.ArmSaveMode.Merge);
		}
	}
}
