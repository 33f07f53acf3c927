namespace AKUZ.Server
{
	/// <summary>
	/// The message types SendAttachmentHolder sends to the attachment register (the AMQP message's Type): the holder
	/// takes the member's name (nameof), so the names are the types.
	/// </summary>
	public enum AttachmentMessageTypes
	{
		/// <summary>An attachment of a patient (AKUZ.MessageObjects.Attachment as JSON).</summary>
		Attachment
	}
}
