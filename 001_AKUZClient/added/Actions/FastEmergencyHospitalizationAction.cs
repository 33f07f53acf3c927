// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(FastEmergencyHospitalizationAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action FastEmergencyHospitalizationAction.</summary>
	public class FastEmergencyHospitalizationAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(FastEmergencyHospitalizationAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(FastEmergencyHospitalizationAction));

		/// <summary>
		/// The fast hospital case: the card's search whose new case gets its registration and case number at once
		/// (HospitalFindCardFast, FastHospitalOperatorClientModule; FastFirstStepForm).
		/// </summary>
		public override void Action()
		{
			new VCLib.Common.Process("HospitalFindCardFast").Run();
		}
	}
}
