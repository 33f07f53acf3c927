using System;
using System.Collections.Generic;
using PriteTra.Expression;

namespace PriteTra.Common
{
	/// <summary>
	/// Sort keys: paths of the sorted objects, each ascending or not, the first key first.
	/// </summary>
	[Serializable]
	public class OrderBy
	{
		private readonly PathsList paths = new PathsList();
		private readonly List<bool> descOrders = new List<bool>();

		public OrderBy(Path path, bool ascending = true)
		{
			Add(path, ascending);
		}

		public OrderBy(StepString step, bool ascending = true)
			: this(new Path(step), ascending)
		{
		}

		/// <summary>
		/// Adds the next key; returns this OrderBy, so that keys can be chained.
		/// </summary>
		public OrderBy Add(Path path, bool ascending = true)
		{
			paths.Add(path);
			descOrders.Add(!ascending);
			return this;
		}

		public OrderBy Add(StepString step, bool ascending = true)
		{
			return Add(new Path(step), ascending);
		}

		public int Count
		{
			get { return paths.Count; }
		}

		public PathsList Lexems
		{
			get { return paths; }
		}

		/// <summary>
		/// For each key, whether it sorts descending.
		/// </summary>
		public IList<bool> DescOrders
		{
			get { return descOrders; }
		}
	}
}
