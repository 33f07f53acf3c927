using System;
using PriteTra.Common;
using VCLib.Common;

namespace PriteTra.Processes
{
	/// <summary>
	/// Deletes a stored object (a KERNEL_DELETE sub-process in the head process's transaction).
	/// </summary>
	[Serializable]
	public class DeleteProcess : Process
	{
		public const string DELETE = "Delete";

		public DeleteProcess(BaseObject obj)
			: base(DELETE, obj)
		{
			if (obj == null)
				throw new ArgumentNullException("obj");
			NeedTransaction = true;
		}

		public static DeleteProcess Create(BaseObject obj)
		{
			return new DeleteProcess(obj);
		}

		public static ProcessOutput Run(BaseObject obj)
		{
			return Create(obj).Run();
		}
	}
}
