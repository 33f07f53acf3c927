namespace AKUZ.Server
{
	/// <summary>
	/// The result codes MDC2Holder answers a case or patient request with (process_result_code). The values are
	/// ours: the tree gives none; Successfully is 0.
	/// </summary>
	public enum STATE_PROCESS_CODE
	{
		Successfully = 0,
		InvalidServiceCode = 1,
		PerformerNotFound = 2,
		ErrorOnFill = 3,
		MoNotPresent = 4,
		UnknownException = 99
	}
}
