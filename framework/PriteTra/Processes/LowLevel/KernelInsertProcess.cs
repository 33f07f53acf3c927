using System;
using PriteTra.Common;

namespace PriteTra.Processes.LowLevel
{
	/// <summary>
	/// The insert of one object in the head process's transaction.
	/// </summary>
	[Serializable]
	public class KernelInsertProcess : BaseObjectProcess
	{
		public KernelInsertProcess(BaseObject obj)
			: base(KERNEL_INSERT, obj)
		{
		}

		public static KernelInsertProcess Create(BaseObject obj)
		{
			return new KernelInsertProcess(obj);
		}
	}
}
