using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Common.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// An aggregate over a child list of the object: the children at the end of Path (a child list, or a path
	/// through links to one) that meet Condition (paths of the condition start at the child), in the order of
	/// OrderBy, given to the aggregate: Count (how many), Maximum (the greatest value), First (the value on the
	/// first child). Computed in memory on a loaded object (Str.Evaluate, Evaluate); compared in a Criterion, it is a
	/// sub-query in SQL (SqlSelectBuilder).
	/// </summary>
	[Serializable]
	public class ChildCount : Lexem
	{
		private static readonly IComparer<object> KeyComparer = Comparer<object>.Create((a, b) => Comparer.DefaultInvariant.Compare(a, b));

		private readonly List<KeyValuePair<ILexem, bool>> orderBy = new List<KeyValuePair<ILexem, bool>>();

		public ChildCount(ILexem path, Lexem aggregate)
			: this(path, aggregate, null)
		{
		}

		public ChildCount(ILexem path, Lexem aggregate, ICriterion condition)
		{
			if (path == null)
				throw new ArgumentNullException("path");
			if (aggregate == null)
				throw new ArgumentNullException("aggregate");
			Path = path;
			Aggregate = aggregate;
			Condition = condition;
		}

		public ILexem Path { get; private set; }

		public Lexem Aggregate { get; private set; }

		public ICriterion Condition { get; private set; }

		/// <summary>
		/// The order keys (lexem on the child, descending), in the order added.
		/// </summary>
		public IList<KeyValuePair<ILexem, bool>> OrderBy
		{
			get { return orderBy; }
		}

		/// <summary>
		/// Orders the children by the lexem (on the child), descending when asked; keys apply in the order added.
		/// </summary>
		public void AddLexemToOrderBy(ILexem lexem, bool descending = false)
		{
			if (lexem == null)
				throw new ArgumentNullException("lexem");
			orderBy.Add(new KeyValuePair<ILexem, bool>(lexem, descending));
		}

		/// <summary>
		/// The children that count, in order.
		/// </summary>
		public IList<BaseObject> GetChildren(object obj)
		{
			var value = Path.Evaluate(obj, null);
			var list = value as ChildList;
			var single = value as BaseObject;
			IEnumerable<BaseObject> items = list != null ? list.Cast<BaseObject>() : single != null ? new[] { single } : Enumerable.Empty<BaseObject>();
			items = items.Where(c => c != null && (Condition == null || Condition.IsMetBy(c)));
			IOrderedEnumerable<BaseObject> ordered = null;
			foreach (var key in orderBy)
			{
				var lexem = key.Key;
				Func<BaseObject, object> selector = c => lexem.Evaluate(c, null);
				if (ordered == null)
					ordered = key.Value ? items.OrderByDescending(selector, KeyComparer) : items.OrderBy(selector, KeyComparer);
				else
					ordered = key.Value ? ordered.ThenByDescending(selector, KeyComparer) : ordered.ThenBy(selector, KeyComparer);
			}
			return (ordered ?? items).ToList();
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			if (obj == null)
				return null;
			var children = GetChildren(obj).Cast<object>().ToList();
			var count = Aggregate as Count;
			if (count != null)
				return count.Aggregate(children);
			var maximum = Aggregate as Maximum;
			if (maximum != null)
				return maximum.Aggregate(children);
			var first = Aggregate as First;
			if (first != null)
				return first.Aggregate(children);
			throw new NotSupportedException("ChildCount does not compute the aggregate " + Aggregate.GetType().Name + ".");
		}
	}
}
