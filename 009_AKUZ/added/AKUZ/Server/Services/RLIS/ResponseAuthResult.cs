using System;

namespace AKUZ.Server.Services.RLIS
{
	/// <summary>
	/// Added: the token part of ResponseAuth: the bearer token (value) and the time it stops being valid (validTo).
	/// </summary>
	public class ResponseAuthResult
	{
		public string value { get; set; }

		public DateTime validTo { get; set; }
	}
}
