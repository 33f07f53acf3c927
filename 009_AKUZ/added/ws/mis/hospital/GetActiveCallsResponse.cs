namespace ws.mis.hospital
{
	/// <summary>
	/// The answer of GetActiveCalls: the result, the error text on failure and the open active calls.
	/// </summary>
	public class GetActiveCallsResponse
	{
		public OperationResult OperationResult { get; set; }

		public string ErrorDescription { get; set; }

		public ActiveCall[] Calls { get; set; }
	}
}
