namespace ws.mis.hospital
{
	/// <summary>
	/// The outcome of one active call: its id and status.
	/// </summary>
	public class ActiveCallStatus
	{
		public string ID { get; set; }

		public CallStatus Status { get; set; }
	}
}
