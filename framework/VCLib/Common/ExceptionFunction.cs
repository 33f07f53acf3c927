using System;

namespace VCLib.Common
{
	/// <summary>
	/// Called with the exception that stopped a process started with Process.RunAsync.
	/// </summary>
	public delegate void ExceptionFunction(Exception exception);
}
