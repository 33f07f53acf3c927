using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VCLib.Common
{
	/// <summary>
	/// The keys of changed objects (KernelObject) by the name of their entity, e.g.
	/// new KernelObjects { { key.Owner.Name, kernelObject } }; the value of a KernelProcess entry.
	/// </summary>
	[Serializable]
	public class KernelObjects : Dictionary<string, KernelObject>
	{
		public KernelObjects()
		{
		}

		protected KernelObjects(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
