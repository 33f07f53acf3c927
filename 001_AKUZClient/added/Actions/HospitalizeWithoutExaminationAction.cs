// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(HospitalizeWithoutExaminationAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action HospitalizeWithoutExaminationAction.</summary>
	public class HospitalizeWithoutExaminationAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(HospitalizeWithoutExaminationAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(HospitalizeWithoutExaminationAction));

		/// <summary>
		/// The selected referral's case made at once, without the patient's search and examination that the list's
		/// double click opens (FirstStepFormNew): the referral's «Госпитализация» (CreateHospitalisation,
		/// HospitalWardClientModule); the list is read again after it, so the referral hospitalised leaves it.
		/// </summary>
		public override void Action()
		{
			var referral = SelectedObject as AKUZ.Entities.HOSPITALIZATION_REFERRAL;
			if (referral == null)
				return;
			new VCLib.Common.Process("CreateHospitalisation", referral).Run();
			Pattern.RefreshPattern();
		}
	}
}
