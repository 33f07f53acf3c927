using PELVETEC.Processes;

namespace AKUZ.Server
{
	/// <summary>
	/// Added half of the shipped SendAttachmentHolder: the names of the two processes it serves (it registers and
	/// dispatches them by nameof): SendAttachments (the batch SendAttachmentsProcess sends) and SendAttachmentThread
	/// (the run that collects the registrations with an open attachment message and sends them).
	/// </summary>
	public partial class SendAttachmentHolder
	{
		internal const string SendAttachments = SendAttachmentsProcess.Name;

		internal const string SendAttachmentThread = "SendAttachmentThread";
	}
}
