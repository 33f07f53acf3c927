namespace AKUZ.Server.Services.RLIS
{
	/// <summary>
	/// Added: the JSON answer of the bus to a sent dispensary-observation record, as DispansaryObservationExchangeHolder
	/// reads it: IsSuccess, the HTTP-like StatusCode (200 when accepted) and Result (the card id, a Guid string).
	/// </summary>
	public class RespContent
	{
		public bool IsSuccess { get; set; }

		public int StatusCode { get; set; }

		public string Result { get; set; }
	}
}
