using System;
using VCLib.Common;

namespace PriteTra.Processes
{
	/// <summary>
	/// Tells that objects changed: its object is a KernelProcess (the keys of the changed objects by kernel process
	/// and entity), for the client's forms that track changes (IObjectChangeNotificationTracker). A server handler
	/// puts it into its process output to send it back to the client; run on the client it stays there.
	/// </summary>
	[Serializable]
	public class NotifyObjectsChangedProcess : Process
	{
		public const string NOTIFY_OBJECTS_CHANGED = "NotifyObjectsChanged";

		public NotifyObjectsChangedProcess(KernelProcess changedObjects)
			: base(NOTIFY_OBJECTS_CHANGED, changedObjects)
		{
			if (changedObjects == null)
				throw new ArgumentNullException("changedObjects");
			SendOnServer = false;
		}

		/// <summary>The keys of the changed objects.</summary>
		public KernelProcess ChangedObjects
		{
			get { return (KernelProcess)Object; }
		}

		public static NotifyObjectsChangedProcess Create(KernelProcess changedObjects)
		{
			return new NotifyObjectsChangedProcess(changedObjects);
		}
	}
}
