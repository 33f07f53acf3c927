// Added (no file declares it): the attachment state PatientForm looks for when it cancels an attachment.
using AKUZ.Entities;

namespace AKUZ.Enums
{
	/// <summary>Codes of REGISTRATION.AttachmentStatus.</summary>
	public enum AttachmentStatus
	{
		/// <summary>
		/// Attached: registered in the central register, 2 (the code the server gives an attachment the fund confirms,
		/// AttachmentsProcessHandler; 0 is refused, 1 sent, TAttachStatus).
		/// </summary>
		Attached = REGISTRATION.AttachmentStatusCatalog.CentralRegistry,
	}
}
