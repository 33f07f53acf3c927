// Added (no file of 001 declares it): the application context of the AKUZ client that the ARM actions read
// (ActionEventInstance.ApplicationContext).
using System;

namespace AKUZ.Entities.AppCtx
{
	/// <summary>The AKUZ application context: the date and time as the server has them and the logged-in employee.</summary>
	public class AkuzAppCtx
	{
		public DateTime GetCurrentDate()
		{
			return LocalConfiguration.GetDateTime().Date;
		}

		public DateTime GetCurrentDateTime()
		{
			return LocalConfiguration.GetDateTime();
		}

		/// <summary>The logged-in employee: the current post.</summary>
		public AkuzAppCtxEmployee CurrentEmployee
		{
			get { return new AkuzAppCtxEmployee(LocalConfiguration.CurrentPost); }
		}
	}
}
