// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(MedicalCertificatesAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
namespace AKUZ.Client
{
	/// <summary>The ARM action MedicalCertificatesAction.</summary>
	public class MedicalCertificatesAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(MedicalCertificatesAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(MedicalCertificatesAction));

		/// <summary>
		/// Opens the sick-leave certificates of the selected patient's chart in the form in which the hospital
		/// enters them (AddHospitalMedicalCertificateForm, HospitalOperatorClientModule's MedicalCertificateInputProcess):
		/// it lists the chart's certificates and makes a new one with Insert.
		/// </summary>
		public override void Action()
		{
			OpenMedicalCertificates();
		}
	}
}
