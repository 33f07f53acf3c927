using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// A value as text in capitals: parameters (value); UPPER in SQL. Null stays null.
	/// </summary>
	[Serializable]
	public class Upper : Function
	{
		public Upper(LexemList parameters)
			: base(parameters)
		{
		}

		public Upper(ILexem value)
			: base(new LexemList(value))
		{
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var text = Str.Evaluate(obj, parameters, Parameters[0]);
			return text == null ? null : text.ToUpper();
		}
	}
}
