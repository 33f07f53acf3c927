namespace AKUZ.Client
{
	/// <summary>
	/// The status of the answer to an attachment request (ATTACHMENT_RESULT.StatusCode), codes of
	/// ATTACHMENT_RESULT._StatusCode: 3 accepted (the server sends the chosen clinic), 4 refused (needs RejectResult).
	/// </summary>
	public enum AttachmentResultType
	{
		/// <summary>Accepted: code 3.</summary>
		Ok = 3,
		/// <summary>Refused: code 4.</summary>
		Error = 4
	}
}
