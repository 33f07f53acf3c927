// Added (no file of 001 declares it): the user an action runs for (MainAction.User).
using System;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>The logged-in user and his date and time, as the server has them.</summary>
	public class ActionUser
	{
		public DateTime GetCurrentDate()
		{
			return LocalConfiguration.GetDateTime().Date;
		}

		public DateTime GetCurrentDateTime()
		{
			return LocalConfiguration.GetDateTime();
		}
	}
}
