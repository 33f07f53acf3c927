namespace ws.mis.hospital
{
	/// <summary>
	/// The request of ProcessActiveCalls: the outcome of each active call processed.
	/// </summary>
	public class ProcessActiveCallsRequest
	{
		public ActiveCallStatus[] Calls { get; set; }
	}
}
