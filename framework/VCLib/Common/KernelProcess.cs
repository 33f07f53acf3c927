using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriteTra.Common;

namespace VCLib.Common
{
	/// <summary>
	/// The keys of the objects that changed (KernelObjects: by entity name), by the kernel process that changed
	/// them (KERNEL_INSERT, KERNEL_UPDATE, KERNEL_DELETE); forms that track changes
	/// (IObjectChangeNotificationTracker) are told of them.
	/// </summary>
	[Serializable]
	public class KernelProcess : Dictionary<string, KernelObjects>
	{
		public KernelProcess()
		{
		}

		protected KernelProcess(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
