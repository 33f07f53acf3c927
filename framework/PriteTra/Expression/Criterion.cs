using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriteTra.Common;
using PriteTra.Description;

namespace PriteTra.Expression
{
	/// <summary>
	/// One comparison: a path of the queried entity, an operator and an operand (or a second path).
	/// </summary>
	[Serializable]
	public class Criterion : Operator, ICriterion
	{
		/// <summary>
		/// An empty comparison whose sides and operator are set afterwards (Exp1, Exp2, Operator); Equal until set.
		/// </summary>
		public Criterion()
		{
			Operator = CriterionOperator.Equal;
		}

		public Criterion(ILexem left, ILexem right, CriterionOperator op = CriterionOperator.Equal)
		{
			if (left is Function)
				LeftFunction = (Function)left;
			else if (left is ChildCount)
				LeftAggregate = (ChildCount)left;
			else if (left is QueryValue)
				LeftQuery = (QueryValue)left;
			else if (left is ConstOperand && (right is Path || right is Step))
			{
				// A constant compared with a path (weekBegin > BeginDate) is the path compared the other way.
				Left = right is Step ? new Path(right) : (Path)right;
				right = left;
				op = op == CriterionOperator.Greater ? CriterionOperator.Less : op == CriterionOperator.Less ? CriterionOperator.Greater
					: op == CriterionOperator.GreaterOrEqual ? CriterionOperator.LessOrEqual : op == CriterionOperator.LessOrEqual ? CriterionOperator.GreaterOrEqual : op;
			}
			else
				Left = left is Step ? new Path(left) : (Path)left;
			Right = right;
			Operator = op;
			if (op == CriterionOperator.NotInheritedFrom)
			{
				Operator = CriterionOperator.InheritedFrom;
				Not = true;
			}
		}

		/// <summary>
		/// A copy of another comparison (the same sides, operator, negation and empty-list rule).
		/// </summary>
		public Criterion(Criterion criterion)
		{
			if (criterion == null)
				throw new ArgumentNullException("criterion");
			Left = criterion.Left;
			LeftFunction = criterion.LeftFunction;
			LeftAggregate = criterion.LeftAggregate;
			LeftQuery = criterion.LeftQuery;
			Right = criterion.Right;
			Operator = criterion.Operator;
			Not = criterion.Not;
			IgnoreEmpty = criterion.IgnoreEmpty;
		}

		/// <summary>
		/// The yes/no attribute (or value) at left is true: new Criterion(RESEARCH.siaIsCommonService).
		/// </summary>
		public Criterion(ILexem left)
			: this(left, new ConstOperand(true))
		{
		}

		/// <summary>
		/// The comparison with a constant value (a ConstOperand).
		/// </summary>
		public Criterion(ILexem left, object value, CriterionOperator op = CriterionOperator.Equal)
			: this(left, new ConstOperand(value), op)
		{
		}

		/// <summary>
		/// The comparison with a constant value, the operator given before the value (path, operator, value).
		/// </summary>
		public Criterion(ILexem left, CriterionOperator op, object value)
			: this(left, new ConstOperand(value), op)
		{
		}

		/// <summary>
		/// The comparison with the operator given, or for equality when none is (null).
		/// </summary>
		public Criterion(ILexem left, ILexem right, CriterionOperator? op)
			: this(left, right, op ?? CriterionOperator.Equal)
		{
		}

		/// <summary>
		/// The comparison of the path written as dotted attribute names ("Branch.LpuMain") with a constant value.
		/// </summary>
		public Criterion(string path, CriterionOperator op, object value)
			: this(new Path(path), op, value)
		{
		}

		/// <summary>
		/// The link's attribute compared for equality with right: new Criterion(link, attribute, right) is
		/// new Criterion(new Path(link, attribute), right).
		/// </summary>
		public Criterion(Step link, Step attribute, ILexem right)
			: this(new Path(link, attribute), right)
		{
		}

		/// <summary>
		/// The comparison for equality, negated when not is set (new Criterion(path, operand, true): not equal).
		/// </summary>
		public Criterion(ILexem left, ILexem right, bool not)
			: this(left, right)
		{
			Not = not;
		}

		/// <summary>
		/// The comparison for equality with a constant value, negated when not is set.
		/// </summary>
		public Criterion(ILexem left, object value, bool not)
			: this(left, new ConstOperand(value), not)
		{
		}

		/// <summary>
		/// The comparison with a list of values (In, NotIn); with ignoreEmpty an empty list holds for every object.
		/// InheritedFrom is negated by the flag (true: not of that entity, the registry's tickets without the secondary ones).
		/// </summary>
		public Criterion(ILexem left, ILexem right, CriterionOperator op, bool ignoreEmpty)
			: this(left, right, op)
		{
			if (op == CriterionOperator.InheritedFrom)
				Not = ignoreEmpty;
			else
				IgnoreEmpty = ignoreEmpty;
		}

		/// <summary>
		/// An empty list of values makes the comparison hold (no restriction).
		/// </summary>
		public bool IgnoreEmpty { get; set; }

		/// <summary>
		/// The path compared; null when a function (LeftFunction) or an aggregate (LeftAggregate) is compared.
		/// </summary>
		public Path Left { get; private set; }

		/// <summary>
		/// The function compared instead of a path (new Criterion(new RegularExpression(...), new ConstOperand(0),
		/// CriterionOperator.NotEqual)); null when a path is.
		/// </summary>
		public Function LeftFunction { get; private set; }

		/// <summary>
		/// The aggregate over a child list compared instead of a path (new Criterion(new ChildCount(path, new Count(),
		/// condition), new ConstOperand(0), CriterionOperator.Greater)); null when a path or a function is.
		/// </summary>
		public ChildCount LeftAggregate { get; private set; }

		/// <summary>
		/// The scalar sub-query compared instead of a path (its first value on the first row; paths of OwnerQueryLevel 1
		/// read the object tested); null when a path, a function or an aggregate is.
		/// </summary>
		public QueryValue LeftQuery { get; private set; }

		/// <summary>
		/// The left side: the path, the function, the aggregate or the sub-query.
		/// </summary>
		public ILexem LeftLexem
		{
			get { return (ILexem)Left ?? (ILexem)LeftFunction ?? (ILexem)LeftAggregate ?? LeftQuery; }
		}

		public ILexem Right { get; private set; }

		/// <summary>
		/// The left side (LeftLexem); set, it replaces the path, the function, the aggregate or the sub-query compared.
		/// </summary>
		public ILexem Exp1
		{
			get { return LeftLexem; }
			set
			{
				LeftFunction = value as Function;
				LeftAggregate = value as ChildCount;
				LeftQuery = value as QueryValue;
				Left = LeftFunction != null || LeftAggregate != null || LeftQuery != null ? null : value is Step ? new Path(value) : (Path)value;
			}
		}

		/// <summary>
		/// The right side (Right), settable.
		/// </summary>
		public ILexem Exp2
		{
			get { return Right; }
			set { Right = value; }
		}

		public CriterionOperator Operator { get; set; }

		/// <summary>
		/// Negates the comparison.
		/// </summary>
		public bool Not { get; set; }

		/// <summary>
		/// Strings are equal without regard to case (Equal, NotEqual in memory; in SQL the database's collation decides).
		/// </summary>
		public bool IgnoreCase { get; set; }

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return IsMetBy(obj);
		}

		public bool IsMetBy(object obj)
		{
			var left = (LeftQuery != null ? new StepLexem(null, LeftQuery) : LeftLexem).Evaluate(obj, null);
			var right = Right.Evaluate(obj, null);
			if (Operator == CriterionOperator.InheritedFrom)
				return IsOfType(left, right) != Not;
			var leftObject = left as BaseObject;
			if (leftObject != null)
				left = leftObject.PrimaryKey;
			var rightObject = right as BaseObject;
			if (rightObject != null)
				right = rightObject.PrimaryKey;
			return Compare(left, right) != Not;
		}

		private bool Compare(object left, object right)
		{
			switch (Operator)
			{
				case CriterionOperator.Equal:
					return IgnoreCase && left is string && right is string ? string.Equals((string)left, (string)right, StringComparison.OrdinalIgnoreCase) : ValuesEqual(left, right);
				case CriterionOperator.NotEqual:
					return !(IgnoreCase && left is string && right is string ? string.Equals((string)left, (string)right, StringComparison.OrdinalIgnoreCase) : ValuesEqual(left, right));
				case CriterionOperator.IsNotNull:
					return left != null && !ValuesEqual(left, right);
				case CriterionOperator.In:
					return Flatten(right).Any(v => ValuesEqual(left, v is BaseObject ? ((BaseObject)v).PrimaryKey : v));
				case CriterionOperator.NotIn:
					return !Flatten(right).Any(v => ValuesEqual(left, v is BaseObject ? ((BaseObject)v).PrimaryKey : v));
				case CriterionOperator.Like:
				case CriterionOperator.NotLike:
					if (left == null || right == null)
						return false;
					var pattern = "^" + Regex.Escape(right.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
					return Regex.IsMatch(left.ToString(), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline) == (Operator == CriterionOperator.Like);
				case CriterionOperator.StartsWith:
					if (left == null || right == null)
						return false;
					return left.ToString().StartsWith(right.ToString(), StringComparison.OrdinalIgnoreCase);
			}
			if (Operator == CriterionOperator.Between)
			{
				var bounds = Flatten(right).ToList();
				if (left == null || bounds.Count != 2 || bounds[0] == null || bounds[1] == null)
					return false;
				return Comparer.DefaultInvariant.Compare(left, Convert.ChangeType(bounds[0], left.GetType())) >= 0
					&& Comparer.DefaultInvariant.Compare(left, Convert.ChangeType(bounds[1], left.GetType())) <= 0;
			}
			if (left == null || right == null)
				return false;
			var order = Comparer.DefaultInvariant.Compare(left, Convert.ChangeType(right, left.GetType()));
			switch (Operator)
			{
				case CriterionOperator.Greater:
					return order > 0;
				case CriterionOperator.GreaterOrEqual:
					return order >= 0;
				case CriterionOperator.Less:
					return order < 0;
				default:
					return order <= 0;
			}
		}

		/// <summary>
		/// InheritedFrom: left is an object or an entity index (SSObjectTypeID), right an entity name or description
		/// or a list of them.
		/// </summary>
		private static bool IsOfType(object left, object right)
		{
			IObjectDescription description;
			if (left is BaseObject)
				description = ((BaseObject)left).Description;
			else if (left is int)
				description = BaseObject.GetObjectDescription((int)left);
			else if (left is string)
				description = BaseObject.GetObjectDescription((string)left);
			else
				return false;
			var names = right is IEnumerable && !(right is string) ? Flatten(right) : new[] { right };
			return names.Any(n => n != null && BaseObject.IsInheritedFrom(n is IObjectDescription ? (IObjectDescription)n : BaseObject.GetObjectDescription(n.ToString()), description));
		}

		/// <summary>
		/// The values of an In operand: a list, with the lists in it (a LexemList of sub-queries) opened.
		/// </summary>
		private static IEnumerable<object> Flatten(object right)
		{
			if (!(right is IEnumerable) || right is string || right is byte[])
				yield break;
			foreach (var item in (IEnumerable)right)
			{
				if (item is IEnumerable && !(item is string) && !(item is byte[]))
				{
					foreach (var inner in Flatten(item))
						yield return inner;
				}
				else
					yield return item;
			}
		}

		private static bool ValuesEqual(object left, object right)
		{
			if (left == null || right == null)
				return left == null && right == null;
			if (left.GetType() != right.GetType() && right is IConvertible && left is IConvertible)
				right = Convert.ChangeType(right, left.GetType());
			return left.Equals(right);
		}
	}
}
