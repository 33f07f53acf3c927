using System;
using VCLib.Entities;

namespace PriteTra.Common
{
	/// <summary>
	/// The settings of the running program that entities read: the current user and the time.
	/// </summary>
	public static class LocalConfiguration
	{
		private static BASE_USERS currentUser;

		/// <summary>
		/// The logged-in user; set by the client after login; on the server the stored user of the session a call runs
		/// under (one let in without a stored user has none there).
		/// </summary>
		public static BASE_USERS CurrentUser
		{
			get
			{
				var session = System.Threading.Thread.CurrentPrincipal as PriteTra.Authentication.ConnectedUser;
				return session != null && session.User != null && !session.User.IsNew ? session.User : currentUser;
			}
			set { currentUser = value; }
		}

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
