using System.Collections.Generic;

namespace VCLib.Expressions.ExpressionCS
{
	/// <summary>
	/// What a handler of an expression calculator reads: the value being calculated (ReadValue(null)) and the
	/// named values of the calculation.
	/// </summary>
	public class ExpressionCalculatorContext
	{
		private readonly object value;
		private readonly Dictionary<string, object> values;

		public ExpressionCalculatorContext(object value, IDictionary<string, object> values = null)
		{
			this.value = value;
			this.values = values == null ? new Dictionary<string, object>() : new Dictionary<string, object>(values);
		}

		/// <summary>
		/// The named value; with a null name the value being calculated; null when there is no such value.
		/// </summary>
		public object ReadValue(string name)
		{
			if (name == null)
				return value;
			object named;
			return values.TryGetValue(name, out named) ? named : null;
		}
	}
}
