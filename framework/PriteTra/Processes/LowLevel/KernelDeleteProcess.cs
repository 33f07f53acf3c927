using System;
using PriteTra.Common;

namespace PriteTra.Processes.LowLevel
{
	/// <summary>
	/// The delete of one object in the head process's transaction.
	/// </summary>
	[Serializable]
	public class KernelDeleteProcess : BaseObjectProcess
	{
		public KernelDeleteProcess(BaseObject obj)
			: base(KERNEL_DELETE, obj)
		{
		}

		public static KernelDeleteProcess Create(BaseObject obj)
		{
			return new KernelDeleteProcess(obj);
		}
	}
}
