namespace AKUZ.Server.Services.RLIS
{
	/// <summary>
	/// Added: the JSON answer of the R-LIS doctor search, as RequestRLisProcessHandler.SearchDoctor and
	/// DispansaryObservationExchangeHolder read it: ErrorCode (nonzero when no doctor matched) and ErrorText.
	/// </summary>
	public class DocObject
	{
		public int ErrorCode { get; set; }

		public string ErrorText { get; set; }
	}
}
