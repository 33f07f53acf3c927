using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>SetRegistrationButtons of PatientForm, which its registration list and profile tabs call and no part declares.</summary>
	public partial class PatientForm
	{
		/// <summary>
		/// «Прикрепить / Сменить участок» (registrationButton) attaches or changes the district at any time; detachment
		/// (unregistrationButton) is offered while the patient is attached in the selected profile: registrationForm1 shows
		/// the current registration (its path is the patient's registration of today in the profile), an attachment when
		/// its Status is Attached (a detachment is a registration of another Status).
		/// </summary>
		private void SetRegistrationButtons()
		{
			REGISTRATION current = registrationForm1.DataObjectAtPath as REGISTRATION;
			unregistrationButton.Enabled = current != null && current.Status.Value == (int)REGISTRATION.RegistrationStatus.Attached;
		}
	}
}
