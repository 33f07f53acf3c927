using System;

namespace AKUZ.Configuration
{
	/// <summary>
	/// The settings of the running program under the name the pregnancy (women's consultation) parts
	/// use; they are those of AKUZ.Entities.LocalConfiguration.
	/// </summary>
	public static class LocalConfiguration
	{
		/// <summary>
		/// The current date and time as the server has it.
		/// </summary>
		public static DateTime GetDateTime()
		{
			return AKUZ.Entities.LocalConfiguration.GetDateTime();
		}
	}
}
