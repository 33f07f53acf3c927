using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriteTra.Expression
{
	/// <summary>
	/// The base of the aggregates Maximum and Minimum of a QueryValue: the value of the lexem over the objects that
	/// compares greatest (direction 1) or smallest (-1): nulls are left out, and a group without a value gives null
	/// (one null cell when nothing meets the condition).
	/// </summary>
	[Serializable]
	public abstract class ExtremeAggregate : Lexem
	{
		private readonly int direction;

		protected ExtremeAggregate(ILexem lexem, int direction)
		{
			if (lexem == null)
				throw new ArgumentNullException("lexem");
			Lexem = lexem;
			this.direction = direction;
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
			object extreme = null;
			foreach (var value in objects.Select(o => Evaluate(o, null)).Where(v => v != null))
			{
				if (extreme == null || Comparer.DefaultInvariant.Compare(value, extreme) * direction > 0)
					extreme = value;
			}
			return extreme;
		}
	}
}
