using System;

namespace PriteTra.Server
{
	/// <summary>
	/// The server's answer to a login: who is logged in, the server's time and version.
	/// </summary>
	[Serializable]
	public class LoginInfo
	{
		public LoginInfo(string userName, DateTime serverTime, string serverVersion)
		{
			UserName = userName;
			ServerTime = serverTime;
			ServerVersion = serverVersion;
		}

		public string UserName { get; private set; }

		public DateTime ServerTime { get; private set; }

		public string ServerVersion { get; private set; }

		/// <summary>
		/// The logged-in user with his identity; the client keeps it as LocalConfiguration.CurrentUser.
		/// </summary>
		public VCLib.Entities.BASE_USERS User { get; set; }

		/// <summary>
		/// The server's entity ids (VCLib.T_ENTITIES) by entity name; the client's descriptions take them, so that the
		/// ids in conditions and type columns mean the same entity on both sides.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, int> EntityIds { get; set; }
	}
}
