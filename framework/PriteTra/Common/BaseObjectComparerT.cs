using System.Collections.Generic;
using PriteTra.Expression;

namespace PriteTra.Common
{
	/// <summary>
	/// BaseObjectComparer for lists typed by the entity: the same sort keys, added one by one or given at creation.
	/// </summary>
	public class BaseObjectComparer<T> : IComparer<T> where T : BaseObject
	{
		private readonly LexemList keys = new LexemList();
		private readonly List<bool> descending = new List<bool>();
		private readonly BaseObjectComparer comparer;

		public BaseObjectComparer()
		{
			comparer = new BaseObjectComparer(keys, descending);
		}

		public BaseObjectComparer(ILexem key, bool descending)
			: this()
		{
			Add(key, descending);
		}

		public void Add(ILexem key, bool descending)
		{
			keys.Add(key);
			this.descending.Add(descending);
		}

		public int Compare(T x, T y)
		{
			return comparer.Compare(x, y);
		}
	}
}
