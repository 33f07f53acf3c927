using System.Collections.Generic;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The attachments of the fund's answer to an AttachmentsRequest (AttachmentsRequest.AttachmentsList.AttachmentsList).
	/// </summary>
	public class AttachmentList
	{
		public List<Attachment> AttachmentsList { get; set; } = new List<Attachment>();
	}
}
