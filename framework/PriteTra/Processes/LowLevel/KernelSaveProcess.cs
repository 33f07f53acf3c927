using System;
using PriteTra.Common;

namespace PriteTra.Processes.LowLevel
{
	/// <summary>
	/// The insert (a new object) or update of one object in the head process's transaction.
	/// </summary>
	[Serializable]
	public class KernelSaveProcess : BaseObjectProcess
	{
		public const string KERNEL_SAVE = "KERNEL_SAVE";

		public KernelSaveProcess(BaseObject obj)
			: base(KERNEL_SAVE, obj)
		{
		}

		public static KernelSaveProcess Create(BaseObject obj)
		{
			return new KernelSaveProcess(obj);
		}
	}
}
