using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriteTra.Expression
{
	/// <summary>
	/// An aggregate of a ChildCount: the value of the lexem on the first object of the group (in the group's order,
	/// see ChildCount.AddLexemToOrderBy); null when the group is empty.
	/// </summary>
	[Serializable]
	public class First : Lexem
	{
		public First(ILexem lexem)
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
		/// Over a group of objects, in their order.
		/// </summary>
		public object Aggregate(IEnumerable<object> objects)
		{
			var first = objects.FirstOrDefault();
			return first == null ? null : Evaluate(first, null);
		}
	}
}
