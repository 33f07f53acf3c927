using System;
using AKUZ.Entities;

namespace VMP.Entities
{
	/// <summary>
	/// The settings of the running program that the VMP parts read, as the AKUZ ones
	/// (AKUZ.Entities.LocalConfiguration) hold them.
	/// </summary>
	public static class LocalConfiguration
	{
		/// <summary>
		/// The user of this session.
		/// </summary>
		public static USERS CurrentUser
		{
			get { return AKUZ.Entities.LocalConfiguration.CurrentUser; }
		}

		/// <summary>
		/// The current date and time as the server has it.
		/// </summary>
		public static DateTime GetDateTime()
		{
			return AKUZ.Entities.LocalConfiguration.GetDateTime();
		}
	}
}
