namespace AKUZ.Client
{
	/// <summary>
	/// The result of a notification about a hospitalisation (NOTIFICATION_RESULT_HOSPITALISATION.Hospitalization,
	/// codes 1 and 2): SMMPatientPattern writes 1 for a patient taken in and 2 for a refusal.
	/// </summary>
	public enum eNotificationTypeHospitalisationResult
	{
		/// <summary>The patient was hospitalised.</summary>
		Confirmed = 1,

		/// <summary>The hospitalisation was refused.</summary>
		Rejected = 2,
	}
}
