namespace AKUZ.Client
{
	/// <summary>
	/// The outcome of an attachment message (PATIENT_ATTACHMENT.Result), codes of PATIENT_ATTACHMENT._Result
	/// (0 accepted, 1 being processed, 2 refused).
	/// </summary>
	public enum PatientAttachmentResult
	{
		/// <summary>Accepted (принято): list code 0.</summary>
		Ok = 0
	}
}
