namespace AKUZ.Server
{
	/// <summary>
	/// The names of the AMQP exchanges the server publishes to.
	/// </summary>
	public static class ExchangeName
	{
		/// <summary>
		/// The exchange of the attachment register's messages (SendAttachmentHolder publishes each attachment to it,
		/// routed by the clinic's code). Value ours: the tree gives none.
		/// </summary>
		public const string AKUZAttachment = "AKUZ.Attachment";
	}
}
