using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// The condition that the value of its one parameter is empty: null or a text of no characters
	/// (new Case().If(new IsEmptyStringOperand(new LexemList(siaEndCode)), ...)). Evaluated in memory.
	/// </summary>
	[Serializable]
	public class IsEmptyStringOperand : Function
	{
		public IsEmptyStringOperand(LexemList parameters)
			: base(parameters)
		{
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var parameter = Parameters.Count > 0 ? Parameters[0] : null;
			var value = parameter == null ? null : parameter.Evaluate(obj, parameters);
			return value == null || value is DBNull || Convert.ToString(value).Length == 0;
		}
	}
}
