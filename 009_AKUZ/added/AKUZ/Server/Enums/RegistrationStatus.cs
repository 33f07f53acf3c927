namespace AKUZ.Server
{
	/// <summary>
	/// States of a patient's attachment (REGISTRATION.Status): the client shows 1 as "Прикреплен" and anything else as
	/// "Откреплен" (PersonInfoForm).
	/// </summary>
	public enum RegistrationStatus
	{
		/// <summary>Attached: code 1.</summary>
		Registration = 1
	}
}
