using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriteTra.Expression
{
	/// <summary>
	/// An aggregate of a QueryValue: the number of objects (new Count()) or of the objects whose lexem has a
	/// value (new Count(path)).
	/// </summary>
	[Serializable]
	public class Count : Lexem
	{
		public Count()
		{
		}

		public Count(ILexem lexem)
		{
			Lexem = lexem;
		}

		public ILexem Lexem { get; private set; }

		/// <summary>
		/// On one object: 1 when it counts, else 0.
		/// </summary>
		public override object Evaluate(object obj, Hashtable parameters)
		{
			return Lexem == null || Lexem.Evaluate(obj, parameters) != null ? 1 : 0;
		}

		/// <summary>
		/// Over a group of objects.
		/// </summary>
		public int Aggregate(IEnumerable<object> objects)
		{
			return objects.Sum(o => (int)Evaluate(o, null));
		}
	}
}
