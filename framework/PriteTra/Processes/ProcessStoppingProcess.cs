using System;
using PriteTra.Server.Processing;

namespace PriteTra.Processes
{
	/// <summary>
	/// Stops a process that runs on this server, found by its Guid (Process.Guid of the head process): its run is
	/// cancelled and rolled back (ServerProcessor.Stop). Used by server components that started the processes.
	/// </summary>
	public static class ProcessStoppingProcess
	{
		/// <summary>
		/// Stops the process; with wait, returns once it has ended.
		/// </summary>
		public static void Run(Guid processGuid, bool wait)
		{
			ServerProcessor.Stop(processGuid, wait);
		}
	}
}
