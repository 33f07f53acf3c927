namespace AKUZ.Entities
{
	/// <summary>
	/// States of a message to another system (MESSAGE_TO_ANOTHER_SYSTEM.Status, codes 0 to 2 of its _Status). The codes
	/// are the ones the Dallenia and Portavita senders write: 0 for a new message the thread picks up, 1 when it was
	/// delivered, 2 when the send failed.
	/// </summary>
	public static class MESSAGE_STATUS
	{
		/// <summary>Created, waiting to be sent.</summary>
		public const int Create = MESSAGE_TO_ANOTHER_SYSTEM._Status._0;

		/// <summary>Sent (delivered).</summary>
		public const int Send = MESSAGE_TO_ANOTHER_SYSTEM._Status._1;

		/// <summary>The send failed; the message is not picked up again.</summary>
		public const int NotSend = MESSAGE_TO_ANOTHER_SYSTEM._Status._2;
	}
}
