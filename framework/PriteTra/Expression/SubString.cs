using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// A part of a value's text: parameters (value, start, length), start counted from 0 (SUBSTRING in SQL); a part
	/// beyond the end is cut at the end; null stays null.
	/// </summary>
	[Serializable]
	public class SubString : Function
	{
		public SubString(LexemList parameters)
			: base(parameters)
		{
		}

		public SubString(ILexem value, ILexem start, ILexem length)
			: this(new LexemList { value, start, length })
		{
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var value = Parameters[0].Evaluate(obj, parameters);
			if (value == null)
				return null;
			var text = value.ToString();
			int start = Math.Max(Convert.ToInt32(Parameters[1].Evaluate(obj, parameters)), 0);
			int length = Parameters.Count > 2 ? Math.Max(Convert.ToInt32(Parameters[2].Evaluate(obj, parameters)), 0) : int.MaxValue;
			if (start >= text.Length)
				return string.Empty;
			return text.Substring(start, (int)Math.Min((long)length, text.Length - start));
		}
	}
}
