using System;

namespace VCLib.Common
{
	/// <summary>
	/// Receives the outcome of a process started with Process.RunAsync: its output, or the exception that
	/// stopped it. Called on the thread that ran the process; a window that implements it moves to its own
	/// thread itself.
	/// </summary>
	public interface IHandleAsyncProcessOutput
	{
		void HandleProcessOutput(Process process, ProcessOutput output);

		void HandleProcessException(Process process, Exception exception);
	}
}
