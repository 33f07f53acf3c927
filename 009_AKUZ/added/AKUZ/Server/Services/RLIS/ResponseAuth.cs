namespace AKUZ.Server.Services.RLIS
{
	/// <summary>
	/// Added: the JSON answer of the bus's login (Auth.svc) that DispansaryObservationExchangeHolder reads and caches
	/// per clinic: isSuccess, and in result the token (value) with its expiry (validTo).
	/// </summary>
	public class ResponseAuth
	{
		public bool isSuccess { get; set; }

		public ResponseAuthResult result { get; set; }
	}
}
