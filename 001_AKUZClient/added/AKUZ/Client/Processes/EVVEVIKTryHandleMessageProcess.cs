using VCLib.Common;

namespace AKUZ.Client.Processes
{
	/// <summary>
	/// The process "EVVEVIKTryHandleMessageProcessName": handles again a package that the EVVEVIK synchronisation could
	/// not handle (the EVVEVIK_SYNCHRONISATION_ERRORS record as its object, or the records of the list's filter), on
	/// the server's EVVEVIKSynchronizationHolder.
	/// </summary>
	public static class EVVEVIKTryHandleMessageProcess
	{
		public const string Name = "EVVEVIKTryHandleMessageProcessName";

		/// <summary>The process, not yet run; the caller gives its object or filter.</summary>
		public static Process Create()
		{
			return new Process(Name);
		}
	}
}
