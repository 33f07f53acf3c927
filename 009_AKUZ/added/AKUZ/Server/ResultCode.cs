namespace AKUZ.Server
{
	/// <summary>
	/// The codes of the error answers of the exchange commands (MsgService.GetErrorDataObject's code). UNKNOWN_ERROR = 200
	/// is ours: no file gives it; 200 is the code that most error answers of CSRD16Holder carry for a missing or unknown
	/// input.
	/// </summary>
	public static class ResultCode
	{
		/// <summary>An error without a code of its own (ours).</summary>
		public const int UNKNOWN_ERROR = 200;
	}
}
