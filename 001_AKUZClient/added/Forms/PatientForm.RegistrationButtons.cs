namespace AKUZ.Client
{
	/// <summary>SetRegistrationButtons of PatientForm, which its registration list and profile tabs call and no part declares.</summary>
	public partial class PatientForm
	{
		/// <summary>
		/// Attachment (registrationButton) is offered while the patient has no registration in the selected profile,
		/// detachment (unregistrationButton) while one is current: registrationForm1 shows the current one (its path is
		/// the patient's registration of today in the profile), so these follow whether it has an object.
		/// </summary>
		private void SetRegistrationButtons()
		{
			bool registered = registrationForm1.DataObjectAtPath != null;
			registrationButton.Enabled = !registered;
			unregistrationButton.Enabled = registered;
		}
	}
}
