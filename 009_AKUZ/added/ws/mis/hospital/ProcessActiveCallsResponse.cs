namespace ws.mis.hospital
{
	/// <summary>
	/// The answer of ProcessActiveCalls: the result, the error text on failure and the calls that were not found.
	/// </summary>
	public class ProcessActiveCallsResponse
	{
		public OperationResult OperationResult { get; set; }

		public string ErrorDescription { get; set; }

		public FailedCall[] Calls { get; set; }
	}
}
