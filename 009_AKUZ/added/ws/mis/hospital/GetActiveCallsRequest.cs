namespace ws.mis.hospital
{
	/// <summary>
	/// The request of the active calls service's GetActiveCalls: the code of the institution (LPU_MAIN.Code).
	/// </summary>
	public class GetActiveCallsRequest
	{
		public string LpuCode { get; set; }
	}
}
