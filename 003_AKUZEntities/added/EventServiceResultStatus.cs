namespace AKUZ.Entities
{
	/// <summary>
	/// The codes of a service result's status (EVENT_SERVICE_RESULT.Status, EVENT_SERVICE_RESULT._Status: 1, 2).
	/// </summary>
	public enum EventServiceResultStatus
	{
		/// <summary>
		/// The service was performed: 1, the status a new result gets (AmbEventServicesForm; CdaMedicalExaminationAddinsForm gives it
		/// to the results of examinations and diagnostic results).
		/// </summary>
		Created = 1,

		/// <summary>
		/// The service cannot be performed (cancelled): 2, the other code; CdaMedicalExaminationAddinsForm gives it to the result of a
		/// cancelled diagnostics record, PaidServicesAmbulanceEventFormNew keeps a contract with such a result.
		/// </summary>
		NotExecutable = 2,
	}
}
