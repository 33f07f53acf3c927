namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The kinds of message the regional register sends back over RabbitMQ (the AMQP message type that
	/// RabbitMQProcessHandler.ProcessMessage switches on). Values ours: the tree gives none - each is its name.
	/// </summary>
	public static class MessageType
	{
		public const string SendAttachment = "SendAttachment";
		public const string SendAttachmentError = "SendAttachmentError";
		public const string SendAttachmentCancel = "SendAttachmentCancel";
		public const string SendAttachmentCancelError = "SendAttachmentCancelError";
		public const string SendInsureds = "SendInsureds";
		public const string SendSchetError = "SendSchetError";
		public const string SendSchetResult = "SendSchetResult";
		public const string SendSchetOuterResult = "SendSchetOuterResult";
	}
}
