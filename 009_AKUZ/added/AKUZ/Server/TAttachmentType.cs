namespace AKUZ.Server
{
	/// <summary>
	/// The kind of an attachment message of the regional register (AKUZ.MessageObjects.Attachment.AttachmentType, the
	/// registration's Status).
	/// </summary>
	public enum TAttachmentType
	{
		/// <summary>An attachment: 1 (REGISTRATION.RegistrationStatus.Attached).</summary>
		Attachment = AKUZ.Entities.REGISTRATION.RegistrationStatus.Attached,

		/// <summary>A detachment: 2 (REGISTRATION.RegistrationStatus.Registered, "not attached"; AttachmentsProcessHandler
		/// gives a detachment of the fund's answer Status 2).</summary>
		Detachment = AKUZ.Entities.REGISTRATION.RegistrationStatus.Registered
	}
}
