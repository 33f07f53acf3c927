using System;

namespace STOR.Entities
{
	/// <summary>
	/// The settings of the running program that the pharmacy storage parts read, as the AKUZ ones
	/// (AKUZ.Entities.LocalConfiguration) hold them.
	/// </summary>
	public static class LocalConfiguration
	{
		/// <summary>
		/// The storage the user issues and receives goods at.
		/// </summary>
		public static STORAGE Storage
		{
			get { return AKUZ.Entities.LocalConfiguration.Storage; }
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
