using System;
using PriteTra.Common;
using VCLib.Common;

namespace PriteTra.Processes
{
	/// <summary>
	/// Saves an object with its new or edited children and new linked objects: the server turns it into
	/// KERNEL_INSERT, KERNEL_UPDATE and KERNEL_DELETE sub-processes in the head process's transaction.
	/// </summary>
	[Serializable]
	public class SaveProcess : Process
	{
		public const string SAVE = "Save";

		public SaveProcess(BaseObject obj)
			: base(SAVE, obj)
		{
			if (obj == null)
				throw new ArgumentNullException("obj");
			NeedTransaction = true;
		}

		public static SaveProcess Create(BaseObject obj)
		{
			return new SaveProcess(obj);
		}

		public static ProcessOutput Run(BaseObject obj)
		{
			return Create(obj).Run();
		}
	}
}
