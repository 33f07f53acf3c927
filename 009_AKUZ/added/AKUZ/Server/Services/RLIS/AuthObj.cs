namespace AKUZ.Server.Services.RLIS
{
	/// <summary>
	/// Added: the JSON answer of the R-LIS token endpoint (api/authenticate, password grant) as
	/// RequestRLisProcessHandler.Authenticate reads it: the bearer token (access_token) sent in later requests.
	/// </summary>
	public class AuthObj
	{
		public string access_token { get; set; }
	}
}
