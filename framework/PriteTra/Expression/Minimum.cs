using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriteTra.Expression
{
	/// <summary>
	/// An aggregate of a QueryValue: the smallest value of the lexem over the objects (SQL MIN): nulls are left
	/// out, and a group without a value gives null (one null cell when nothing meets the condition).
	/// </summary>
	[Serializable]
	public class Minimum : Lexem
	{
		public Minimum(ILexem lexem)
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
			object min = null;
			foreach (var value in objects.Select(o => Evaluate(o, null)).Where(v => v != null))
			{
				if (min == null || Comparer.DefaultInvariant.Compare(value, min) < 0)
					min = value;
			}
			return min;
		}
	}
}
