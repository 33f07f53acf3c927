using System;
using System.Collections.Generic;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The electronic-queue service's answer to getredirectdata and to a redirect: the services and the places
	/// that a called client can be sent on to (RedirectingForm lists them).
	/// </summary>
	[Serializable]
	public class RedirectData : QmsResponse
	{
		/// <summary>The services the client can be redirected to.</summary>
		public List<RService> ServiceList = new List<RService>();

		/// <summary>The places of service the client can be redirected to.</summary>
		public List<RLocation> LocationList = new List<RLocation>();
	}
}
