using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace PriteTra.Expression
{
	/// <summary>
	/// The aggregate sum of a lexem's values over a group of objects (in QueryValue.Value, like Count and Maximum;
	/// SQL SUM): null values are left out; the sum keeps the type of the values (an int attribute sums to an int);
	/// a group with no value gives null. A list of one lexem (new Sum(new LexemList { path })) is the sum of that lexem.
	/// </summary>
	[Serializable]
	public class Sum : Lexem
	{
		public Sum(ILexem lexem)
		{
			if (lexem == null)
				throw new ArgumentNullException("lexem");
			var list = lexem as LexemList;
			Lexem = list != null && list.Count == 1 ? list[0] : lexem;
		}

		public ILexem Lexem { get; private set; }

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return Lexem.Evaluate(obj, parameters);
		}

		public object Aggregate(IEnumerable<object> objects)
		{
			var values = objects.Select(o => Evaluate(o, null)).Where(v => v != null).ToList();
			if (values.Count == 0)
				return null;
			var type = values[0].GetType();
			if (type == typeof(double) || type == typeof(float))
				return Convert.ChangeType(values.Sum(v => Convert.ToDouble(v, CultureInfo.InvariantCulture)), type, CultureInfo.InvariantCulture);
			var sum = values.Sum(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture));
			return type == typeof(decimal) ? sum : Convert.ChangeType(sum, type, CultureInfo.InvariantCulture);
		}
	}
}
