using System;

namespace VCLib.Client.Common
{
	/// <summary>
	/// The client's common services.
	/// </summary>
	public static class Manager
	{
		/// <summary>
		/// The current date and time as the server has them.
		/// </summary>
		public static DateTime GetCurrentDateTime()
		{
			return PriteTra.Common.LocalConfiguration.GetDateTime();
		}
	}
}
