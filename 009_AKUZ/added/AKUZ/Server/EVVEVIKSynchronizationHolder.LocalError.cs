using System;

namespace AKUZ.Server
{
	public partial class EVVEVIKSynchronizationHolder
	{
		/// <summary>
		/// Records a failure of this server's own work (AKUZStorageProcessHolder's background save) as error type 1, as a
		/// failed publish is recorded: no error package is sent back.
		/// </summary>
		internal static void SetError(SyncObject so, string lockResource, string mainError, Exception exception)
		{
			SetError(so, lockResource, mainError, exception, 1);
		}
	}
}
