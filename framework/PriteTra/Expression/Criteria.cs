using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;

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

		/// <summary>
		/// A new empty list whose conditions all have to be met, for a chain of Add (Criteria.And().Add(...).Add(...)).
		/// </summary>
		public static Criteria And()
		{
			return new Criteria(ConditionType.And);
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
		/// Takes a condition out of the list; false when it is not in it.
		/// </summary>
		public bool Remove(ICriterion criterion)
		{
			return items.Remove(criterion);
		}

		/// <summary>
		/// Adds a condition held under a lexem type (a Criterion or Criteria kept in a list of lexems); gives this list
		/// back, as the other Add (new Criteria().Add(lexem) in FindAmbulanceCardForm2).
		/// </summary>
		public Criteria Add(ILexem criterion)
		{
			items.Add((ICriterion)criterion);
			return this;
		}

		/// <summary>
		/// Adds the comparison of a path with a value: an operand or path as given, an object by its key
		/// (BaseObjectOperand), anything else as a constant (null: the attribute is empty). Also the collection
		/// initializer form { path, value } and { path, value, CriterionOperator.Less }.
		/// </summary>
		public Criteria Add(ILexem left, object value, CriterionOperator op = CriterionOperator.Equal)
		{
			return Add(new Criterion(left, ToOperand(value), op));
		}

		/// <summary>
		/// Adds the comparison of the dotted path (new Path(string)) with a value, as Add(ILexem, object, CriterionOperator).
		/// </summary>
		public Criteria Add(string path, object value, CriterionOperator op = CriterionOperator.Equal)
		{
			return Add(new Path(path), value, op);
		}

		/// <summary>
		/// Adds the comparison of the dotted path (new Path(string)) with a value, the operator before the value.
		/// </summary>
		public Criteria Add(string path, CriterionOperator op, object value)
		{
			return Add(new Path(path), value, op);
		}

		/// <summary>
		/// Adds the comparison for equality, negated when not is set, like new Criterion(path, operand, true).
		/// </summary>
		public Criteria Add(ILexem left, object value, bool not)
		{
			return Add(new Criterion(left, ToOperand(value), not));
		}

		/// <summary>
		/// Adds the equality of the two-step path first.second with the operand.
		/// </summary>
		public Criteria Add(ILexem first, ILexem second, ILexem right)
		{
			return Add(new Criterion(new Path(first, second), right));
		}

		private static ILexem ToOperand(object value)
		{
			var lexem = value as ILexem;
			if (lexem != null)
				return lexem;
			var bo = value as BaseObject;
			return bo != null ? (ILexem)new BaseObjectOperand(bo) : new ConstOperand(value);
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
