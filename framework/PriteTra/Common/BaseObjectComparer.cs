using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Expression;

namespace PriteTra.Common
{
	/// <summary>
	/// Orders objects by the values of sort keys (lexems evaluated on each object), the first key first; a key
	/// marked descending is reversed. Key values compare as objects by their display names, strings by the
	/// current culture, other values as they compare; null comes first.
	/// </summary>
	public class BaseObjectComparer : IComparer, IComparer<BaseObject>, IComparer<object>
	{
		private readonly LexemList keys;
		private readonly IList<bool> descending;

		public BaseObjectComparer(ILexem key, bool descending)
			: this(new LexemList(key), new[] { descending })
		{
		}

		/// <summary>
		/// Ascending by one key.
		/// </summary>
		public BaseObjectComparer(ILexem key)
			: this(key, false)
		{
		}

		/// <summary>
		/// descending[i] reverses key i (missing entries are ascending).
		/// </summary>
		public BaseObjectComparer(LexemList keys, IList<bool> descending)
		{
			this.keys = keys ?? new LexemList();
			this.descending = new List<bool>(descending ?? new bool[0]);
		}

		/// <summary>
		/// Adds a key that orders the objects equal by the keys before it; returns this comparer.
		/// </summary>
		public BaseObjectComparer Add(ILexem key, bool descending)
		{
			while (this.descending.Count < keys.Count)
				this.descending.Add(false);
			keys.Add(key);
			this.descending.Add(descending);
			return this;
		}

		public int Compare(BaseObject x, BaseObject y)
		{
			for (var i = 0; i < keys.Count; i++)
			{
				var result = CompareValues(x == null ? null : keys[i].Evaluate(x, null), y == null ? null : keys[i].Evaluate(y, null));
				if (result != 0)
					return descending != null && i < descending.Count && descending[i] ? -result : result;
			}
			return 0;
		}

		int IComparer.Compare(object x, object y)
		{
			return Compare((BaseObject)x, (BaseObject)y);
		}

		/// <summary>Compares the objects of a list of objects (List&lt;object&gt;.Sort): they are BaseObjects.</summary>
		int IComparer<object>.Compare(object x, object y)
		{
			return Compare((BaseObject)x, (BaseObject)y);
		}

		/// <summary>
		/// The objects in the order of the keys; equal objects keep their order.
		/// </summary>
		public List<BaseObject> Order(IEnumerable<BaseObject> objects)
		{
			return objects.OrderBy(o => o, this).ToList();
		}

		internal static int CompareValues(object x, object y)
		{
			if (x is BaseObject)
				x = ((BaseObject)x).DisplayName;
			if (y is BaseObject)
				y = ((BaseObject)y).DisplayName;
			if (x == null || y == null)
				return x == null ? (y == null ? 0 : -1) : 1;
			if (x is string && y is string)
				return string.Compare((string)x, (string)y, StringComparison.CurrentCulture);
			return Comparer.DefaultInvariant.Compare(x, y);
		}
	}
}
