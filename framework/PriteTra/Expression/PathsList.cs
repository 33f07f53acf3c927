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
		public PathsList()
		{
		}

		/// <summary>
		/// The paths given; a step is a path of one step.
		/// </summary>
		public PathsList(params ILexem[] paths)
		{
			foreach (var path in paths)
				Add(path as Path ?? new Path(path));
		}

		public void Add(Step step)
		{
			Add(new Path(step));
		}

		/// <summary>
		/// The paths as a list of lexems (sort keys).
		/// </summary>
		public static implicit operator LexemList(PathsList paths)
		{
			return paths == null ? null : new LexemList(paths.ToArray());
		}	}
}
