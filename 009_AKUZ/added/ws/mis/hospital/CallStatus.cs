namespace ws.mis.hospital
{
	/// <summary>
	/// The outcome of an active call: done, the patient's registration not found, the patient not found.
	/// </summary>
	public enum CallStatus
	{
		// value ours: the tree gives none (the service sends the names)
		Success,
		RegistrationNotFound,
		PatientNotFound
	}
}
