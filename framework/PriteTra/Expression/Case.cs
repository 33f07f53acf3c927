using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriteTra.Expression
{
	/// <summary>
	/// A value chosen by conditions: the value of the first branch (If) whose condition is met, else the Else
	/// value (null without one). A QueryValue as a value stands for its first value (a scalar sub-query in SQL).
	/// </summary>
	[Serializable]
	public class Case : Lexem
	{
		private readonly List<KeyValuePair<ICriterion, ILexem>> branches = new List<KeyValuePair<ICriterion, ILexem>>();

		/// <summary>
		/// The conditions with their values, in the order they are tried.
		/// </summary>
		public IList<KeyValuePair<ICriterion, ILexem>> Branches
		{
			get { return branches; }
		}

		public ILexem ElseValue { get; private set; }

		/// <summary>
		/// The case's value compared with true or false, as a criterion (criteria.Add(theCase == true); DistrictEventsPattern).
		/// </summary>
		public static Criterion operator ==(Case left, bool right)
		{
			return new Criterion(left, new ConstOperand(right), CriterionOperator.Equal);
		}

		public static Criterion operator !=(Case left, bool right)
		{
			return new Criterion(left, new ConstOperand(right), CriterionOperator.NotEqual);
		}

		public Case If(ICriterion condition, ILexem value)
		{
			if (condition == null)
				throw new ArgumentNullException("condition");
			branches.Add(new KeyValuePair<ICriterion, ILexem>(condition, value));
			return this;
		}

		public Case Else(ILexem value)
		{
			ElseValue = value;
			return this;
		}

		/// <summary>
		/// A branch whose value is a constant (.If(condition, "на дому"), .If(condition, true)): If(condition, new
		/// ConstOperand(value)).
		/// </summary>
		public Case If(ICriterion condition, object value)
		{
			return If(condition, new ConstOperand(value));
		}

		/// <summary>
		/// A constant as the value when no condition is met (.Else("Ошибка"), .Else(false)).
		/// </summary>
		public Case Else(object value)
		{
			return Else(new ConstOperand(value));
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			foreach (var branch in branches)
			{
				if (branch.Key.IsMetBy(obj))
					return ValueOf(branch.Value, obj, parameters);
			}
			return ValueOf(ElseValue, obj, parameters);
		}

		private static object ValueOf(ILexem lexem, object obj, Hashtable parameters)
		{
			if (lexem == null)
				return null;
			var value = lexem.Evaluate(obj, parameters);
			if (lexem is QueryValue)
				return ((IEnumerable)value).Cast<object>().FirstOrDefault();
			return value;
		}
	}
}
