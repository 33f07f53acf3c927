using System;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The JOSE header of the signed tokens (JWS) that the server's holders build for the federal services: the
	/// signature algorithm (alg: RS256 or the GOST algorithm's name) and the signing certificate (x5c: DER in Base64),
	/// serialized to JSON and Base64Url-encoded as the token's first part.
	/// </summary>
	[Serializable]
	public class header
	{
		public string alg { get; set; }

		public string[] x5c { get; set; }
	}
}
