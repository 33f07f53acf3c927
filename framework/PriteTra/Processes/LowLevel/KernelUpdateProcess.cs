using System;
using PriteTra.Common;

namespace PriteTra.Processes.LowLevel
{
	/// <summary>
	/// The update of one object in the head process's transaction.
	/// </summary>
	[Serializable]
	public class KernelUpdateProcess : BaseObjectProcess
	{
		public KernelUpdateProcess(BaseObject obj)
			: base(KERNEL_UPDATE, obj)
		{
		}

		public static KernelUpdateProcess Create(BaseObject obj)
		{
			return new KernelUpdateProcess(obj);
		}
	}
}
