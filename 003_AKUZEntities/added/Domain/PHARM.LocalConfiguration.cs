using System;
using AKUZ.Entities;

namespace PHARM.Entities
{
	/// <summary>
	/// The settings of the running program that the pharmacy parts read, as the AKUZ ones
	/// (AKUZ.Entities.LocalConfiguration) hold them.
	/// </summary>
	public static class LocalConfiguration
	{
		/// <summary>
		/// The post the user works at in this session.
		/// </summary>
		public static POST CurrentPost
		{
			get { return AKUZ.Entities.LocalConfiguration.CurrentPost; }
		}

		/// <summary>
		/// The institution of the user.
		/// </summary>
		public static LPU_MAIN LpuMain
		{
			get { return AKUZ.Entities.LocalConfiguration.LpuMain; }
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
