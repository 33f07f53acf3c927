using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace PriteTra.Expression
{
	/// <summary>
	/// Whether a value matches a regular expression: parameters (pattern, value); 1 when it matches, 0 when not or
	/// when the value is null. In SQL the pattern goes to PostgreSQL's ~ with \b read as its word boundary \y.
	/// </summary>
	[Serializable]
	public class RegularExpression : Function
	{
		public RegularExpression(LexemList parameters)
			: base(parameters)
		{
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var pattern = Parameters[0].Evaluate(obj, parameters) as string;
			var value = Parameters[1].Evaluate(obj, parameters);
			return value != null && pattern != null && Regex.IsMatch(Convert.ToString(value), pattern) ? 1 : 0;
		}
	}
}
