using System;
using System.Collections;
using System.Collections.Generic;

namespace PriteTra.Expression
{
	/// <summary>
	/// An ordered list of lexems: the steps of a path, the parameters of a step or a function, the values a
	/// QueryValue returns, sort keys. A single lexem converts to a list of one; evaluated, a list gives the
	/// values of its lexems.
	/// </summary>
	[Serializable]
	public class LexemList : List<ILexem>, ILexem
	{
		public LexemList()
		{
		}

		public LexemList(int capacity)
			: base(capacity)
		{
		}

		public LexemList(params ILexem[] lexems)
			: base(lexems)
		{
		}

		/// <summary>
		/// A list of constant values, e.g. the right side of an IN / NOT IN criterion.
		/// </summary>
		public LexemList(IEnumerable<ConstOperand> values)
			: base(values)
		{
		}

		/// <summary>
		/// The text of the list's value in its format: Str of (value, format), e.g.
		/// new LexemList(siaDateTimeBegin, new ConstOperand("dd.MM.yyyy")).STR().
		/// </summary>
		public Str STR()
		{
			return new Str(this);
		}

		public object Evaluate(object obj, Hashtable parameters)
		{
			var values = new object[Count];
			for (var i = 0; i < Count; i++)
				values[i] = this[i].Evaluate(obj, parameters);
			return values;
		}

		public static implicit operator LexemList(Lexem lexem)
		{
			return new LexemList(lexem);
		}
	}
}
