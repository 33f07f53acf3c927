using System;

namespace PriteTra.Common
{
	/// <summary>
	/// Access checks of the running thread: server threads that act for nobody set BypassSecurity.
	/// </summary>
	public static class SecurityManager
	{
		[ThreadStatic]
		private static bool bypassSecurity;

		public static bool BypassSecurity
		{
			get { return bypassSecurity; }
			set { bypassSecurity = value; }
		}
	}
}
