using System;

namespace PriteTra.Common
{
	/// <summary>
	/// A section of code that runs without the access checks of the thread: it sets SecurityManager.BypassSecurity
	/// and puts back the value it found when disposed (using (new BypassSecuritySection()) { ... }).
	/// </summary>
	public sealed class BypassSecuritySection : IDisposable
	{
		private readonly bool previous;
		private bool disposed;

		public BypassSecuritySection()
		{
			previous = SecurityManager.BypassSecurity;
			SecurityManager.BypassSecurity = true;
		}

		public void Dispose()
		{
			if (disposed)
				return;
			disposed = true;
			SecurityManager.BypassSecurity = previous;
		}
	}
}
