using System;
using PriteTra.Common;
using VCLib.Common;

namespace PriteTra.Processes
{
	/// <summary>
	/// A persistence process of one object: its insert, update or delete in the head process's transaction.
	/// </summary>
	[Serializable]
	public abstract class BaseObjectProcess : Process
	{
		public const string KERNEL_INSERT = "KERNEL_INSERT";
		public const string KERNEL_UPDATE = "KERNEL_UPDATE";
		public const string KERNEL_DELETE = "KERNEL_DELETE";

		protected BaseObjectProcess(string name, BaseObject obj)
			: base(name, obj)
		{
			if (obj == null)
				throw new ArgumentNullException("obj");
			NeedTransaction = true;
		}

		public BaseObject BaseObject
		{
			get { return (BaseObject)Object; }
		}
	}
}
