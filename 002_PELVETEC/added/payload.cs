using System;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The claims of the signed tokens (JWS) that the server's holders build for the federal services: the client
	/// (sub), the service (aud), the issue and expiry times in Unix seconds (iat, exp; five minutes apart in every
	/// caller) and, for the registries that answer asynchronously, the callback address (callback, left out of the
	/// JSON when not set).
	/// </summary>
	[Serializable]
	public class payload
	{
		public string sub { get; set; }

		public string aud { get; set; }

		public long iat { get; set; }

		public long exp { get; set; }

		public string callback { get; set; }

		/// <summary>Json.NET's convention: callback is written only when set.</summary>
		public bool ShouldSerializecallback()
		{
			return callback != null;
		}
	}
}
