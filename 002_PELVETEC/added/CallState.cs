namespace AKUZ.Messaging
{
	/// <summary>
	/// The stage a machine call (ICalling) has reached at its call center: the call center sends it, the other
	/// side accepts or rejects it, and reports it processed.
	/// </summary>
	public enum CallState
	{
		/// <summary>Created, not sent yet.</summary>
		New,
		/// <summary>Sent to the recipient.</summary>
		Sent,
		/// <summary>The recipient has accepted it.</summary>
		Accepted,
		/// <summary>The recipient has refused it.</summary>
		Rejected,
		/// <summary>Its processing is over.</summary>
		Processed
	}
}
