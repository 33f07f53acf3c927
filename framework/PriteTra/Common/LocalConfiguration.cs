using System;
using VCLib.Entities;

namespace PriteTra.Common
{
	/// <summary>
	/// The settings of the running program that entities read: the current user and the time.
	/// </summary>
	public static class LocalConfiguration
	{
		/// <summary>
		/// The logged-in user; set by the client after login, by the server per process.
		/// </summary>
		public static BASE_USERS CurrentUser { get; set; }

		/// <summary>
		/// The server time minus the local time; the client sets it after login so that GetDateTime gives server time.
		/// </summary>
		public static TimeSpan ServerTimeOffset { get; set; }

		public static DateTime GetDateTime()
		{
			return DateTime.Now + ServerTimeOffset;
		}
	}
}
