using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// The first of its parameters whose value is not null (a value and what stands for it when it is null:
	/// new IsNull(DATE_END, new ConstOperand(today))); COALESCE in SQL.
	/// </summary>
	[Serializable]
	public class IsNull : Function
	{
		public IsNull(LexemList parameters)
			: base(parameters)
		{
		}

		public IsNull(ILexem value, ILexem replacement)
			: base(new LexemList(value, replacement))
		{
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			foreach (var parameter in Parameters)
			{
				var value = parameter == null ? null : parameter.Evaluate(obj, parameters);
				if (value != null)
					return value;
			}
			return null;
		}
	}
}
