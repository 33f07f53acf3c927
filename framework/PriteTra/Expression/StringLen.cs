using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// The length of a value as text: parameters (value); LENGTH in SQL. Null stays null.
	/// </summary>
	[Serializable]
	public class StringLen : Function
	{
		public StringLen(LexemList parameters)
			: base(parameters)
		{
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var text = Str.Evaluate(obj, parameters, Parameters[0]);
			return text == null ? (object)null : text.Length;
		}
	}
}
