using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriteTra.Expression
{
	/// <summary>
	/// Conditions joined by And (the default) or Or; members may be Criteria again. An empty Criteria is met by every
	/// object.
	/// </summary>
	[Serializable]
	public class Criteria : Operator, ICriterion, IEnumerable<ICriterion>
	{
		private readonly List<ICriterion> items = new List<ICriterion>();

		public Criteria()
			: this(ConditionType.And)
		{
		}

		/// <summary>
		/// All of the given criteria (And).
		/// </summary>
		public Criteria(params ICriterion[] criteria)
			: this(ConditionType.And, criteria)
		{
		}

		public Criteria(ConditionType type, params ICriterion[] criteria)
		{
			Type = type;
			items.AddRange(criteria);
		}

		public ConditionType Type { get; set; }

		public bool Not { get; set; }

		public int Count
		{
			get { return items.Count; }
		}

		public ICriterion this[int index]
		{
			get { return items[index]; }
		}

		/// <summary>
		/// The conditions joined, in order.
		/// </summary>
		public IEnumerable<ICriterion> Childs
		{
			get { return items; }
		}

		/// <summary>
		/// Adds a condition; gives this list back, so that conditions can be added in a chain.
		/// </summary>
		public Criteria Add(ICriterion criterion)
		{
			items.Add(criterion);
			return this;
		}

		/// <summary>
		/// Adds a condition held under a lexem type (a Criterion or Criteria kept in a list of lexems).
		/// </summary>
		public void Add(ILexem criterion)
		{
			items.Add((ICriterion)criterion);
		}

		public Criteria Clone()
		{
			return new Criteria(Type, items.ToArray()) { Not = Not };
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return IsMetBy(obj);
		}

		public bool IsMetBy(object obj)
		{
			if (items.Count == 0)
				return !Not;
			var met = Type == ConditionType.And ? items.All(c => c.IsMetBy(obj)) : items.Any(c => c.IsMetBy(obj));
			return met != Not;
		}

		public IEnumerator<ICriterion> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
