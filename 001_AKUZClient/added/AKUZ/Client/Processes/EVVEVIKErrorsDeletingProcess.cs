using VCLib.Common;

namespace AKUZ.Client.Processes
{
	/// <summary>
	/// The process "EVVEVIKErrorsDeletingProcessName": deletes the EVVEVIK synchronisation error records of the list's
	/// filter on the server's EVVEVIKSynchronizationHolder.
	/// </summary>
	public static class EVVEVIKErrorsDeletingProcess
	{
		public const string Name = "EVVEVIKErrorsDeletingProcessName";

		/// <summary>The process, not yet run; the caller gives its filter.</summary>
		public static Process Create()
		{
			return new Process(Name);
		}
	}
}
