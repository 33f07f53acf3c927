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
		/// A list of the lexems given (a list built before, e.g. the constants of an IN / NOT IN criterion).
		/// </summary>
		public LexemList(List<ILexem> lexems)
			: base(lexems)
		{
		}

		/// <summary>
		/// A copy of another list (its lexems, not the list as one lexem).
		/// </summary>
		public LexemList(LexemList lexems)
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
		/// An array of constant values (an IN list built with ToArray()); without it such an array fits two constructors.
		/// </summary>
		public LexemList(ConstOperand[] values)
			: base(values)
		{
		}

		/// <summary>
		/// A list of text constants (a ConstOperand each), e.g. the entity names or captions on the right of an IN criterion.
		/// </summary>
		public LexemList(params string[] values)
		{
			foreach (var value in values)
				base.Add(new ConstOperand(value));
		}

		/// <summary>
		/// The text of the list's value in its format: Str of (value, format), e.g.
		/// new LexemList(siaDateTimeBegin, new ConstOperand("dd.MM.yyyy")).STR().
		/// </summary>
		public Str STR()
		{
			return new Str(this);
		}

		/// <summary>
		/// Adds a lexem and returns this list, so that additions chain: new LexemList().Add(a).Add(b).
		/// </summary>
		public new LexemList Add(ILexem lexem)
		{
			base.Add(lexem);
			return this;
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
			return new LexemList(new ILexem[] { lexem });
		}
	}
}
