using System;
using System.Collections.Generic;

namespace PriteTra.Expression
{
	/// <summary>
	/// An ordered list of paths (sort keys, CDA section paths).
	/// </summary>
	[Serializable]
	public class PathsList : List<Path>
	{
		public void Add(StepString step)
		{
			Add(new Path(step));
		}
	}
}
