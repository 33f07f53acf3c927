using System;
using System.Text.Json.Serialization;

namespace AKUZ.Server.Holders.PmpIntegrations.Models
{
	/// <summary>
	/// The OAuth 2.0 token answer of the monitoring service's token endpoint (MLineHolder reads it with
	/// System.Text.Json): the access token, its type for the Authorization header and its lifetime in seconds.
	/// </summary>
	public class AuthToken
	{
		private readonly DateTime received = DateTime.UtcNow;

		public string access_token { get; set; }

		public string token_type { get; set; }

		public int expires_in { get; set; }

		/// <summary>
		/// The token's lifetime has passed (a minute early, so a request does not go out with a token that runs out
		/// on the way); a token without a lifetime counts as expired.
		/// </summary>
		public bool isExpired()
		{
			return expires_in <= 0 || DateTime.UtcNow >= received.AddSeconds(expires_in).AddMinutes(-1);
		}
	}
}
