namespace AKUZ.Client
{
	/// <summary>
	/// The kind of an attachment message (PATIENT_ATTACHMENT.MessageType): the codes PatientAttachmentForm gives
	/// (MessageTypeAttachment 0, MessageTypeCancel 1, MessageTypeDetach 2).
	/// </summary>
	public enum MessageType
	{
		/// <summary>A request to attach the patient to the medical organisation.</summary>
		Attachment = 0,

		/// <summary>A request to cancel an attachment.</summary>
		CancelRequest = 1,

		/// <summary>Detachment on the medical organisation's initiative.</summary>
		DetachMo = 2
	}
}
