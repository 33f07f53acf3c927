using System;
using System.Collections;
using PriteTra.Expression;

namespace OBSC.Entities.Expression
{
	/// <summary>
	/// A step of a prescription plan that lasts a while: a count (Count) of a unit (Mesure: 0 days, 1 weeks,
	/// 2 months, 3 years). Its arguments are the list (count, unit), or another step of the same kind that holds
	/// them. Evaluate gives the length in days.
	/// </summary>
	[Serializable]
	public abstract class DestinationInterval : Lexem
	{
		private readonly LexemList arguments;

		protected DestinationInterval(LexemList arguments)
		{
			var inner = arguments != null && arguments.Count == 1 ? arguments[0] as DestinationInterval : null;
			this.arguments = inner != null ? inner.arguments : (arguments ?? new LexemList());
		}

		public ILexem Count
		{
			get { return arguments.Count > 0 ? arguments[0] : null; }
		}

		public ILexem Mesure
		{
			get { return arguments.Count > 1 ? arguments[1] : null; }
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var count = Count == null ? null : Count.Evaluate(obj, parameters);
			var unit = Mesure == null ? null : Mesure.Evaluate(obj, parameters);
			if (count == null)
				return null;
			var days = Convert.ToDouble(count);
			switch (unit == null ? 0 : Convert.ToInt32(unit))
			{
				case 1:
					return days * 7;
				case 2:
					return days * 30;
				case 3:
					return days * 365;
				default:
					return days;
			}
		}
	}
}
