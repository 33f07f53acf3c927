namespace AKUZ.Server
{
	/// <summary>
	/// REGISTRATION.AttachmentStatus as the regional register's answers set it (RabbitMQProcessHandler). The codes are the
	/// client's (CentralAttachmentClientModule: "1 in processing, 2 accepted, 0 refused"; the module sets 1 before it
	/// sends an attachment, AttachmentsProcessHandler gives an attachment of the exchange 1).
	/// </summary>
	public enum TAttachStatus
	{
		/// <summary>Refused / cancelled by the register: 0.</summary>
		Cancelled = 0,

		/// <summary>Sent to the register and in processing: 1.</summary>
		Sended = 1
	}
}
