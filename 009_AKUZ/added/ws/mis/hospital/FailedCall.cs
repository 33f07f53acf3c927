namespace ws.mis.hospital
{
	/// <summary>
	/// An active call ProcessActiveCalls could not take: its id and the reason.
	/// </summary>
	public class FailedCall
	{
		public string ID { get; set; }

		public FailReason Reason { get; set; }
	}
}
