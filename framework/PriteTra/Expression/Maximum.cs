using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriteTra.Expression
{
	/// <summary>
	/// An aggregate of a QueryValue: the greatest value of the lexem over the objects (SQL MAX): nulls are left
	/// out, and a group without a value gives null (one null cell when nothing meets the condition).
	/// </summary>
	[Serializable]
	public class Maximum : Lexem
	{
		public Maximum(ILexem lexem)
		{
			if (lexem == null)
				throw new ArgumentNullException("lexem");
			Lexem = lexem;
		}

		public ILexem Lexem { get; private set; }

		/// <summary>
		/// On one object: the value of the lexem.
		/// </summary>
		public override object Evaluate(object obj, Hashtable parameters)
		{
			return Lexem.Evaluate(obj, parameters);
		}

		/// <summary>
		/// Over a group of objects.
		/// </summary>
		public object Aggregate(IEnumerable<object> objects)
		{
			object max = null;
			foreach (var value in objects.Select(o => Evaluate(o, null)).Where(v => v != null))
			{
				if (max == null || Comparer.DefaultInvariant.Compare(value, max) > 0)
					max = value;
			}
			return max;
		}
	}
}
