using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Expression;

namespace OBSC.Entities.Expression
{
	/// <summary>
	/// A prescription plan: from a date (DateFromLexem) to a date (DateToLexem), the actions (repeat, pause,
	/// execute steps) in order. Its arguments are the list (from, to, actions...). Evaluate says whether the
	/// plan runs on the current date.
	/// </summary>
	[Serializable]
	public class PlanOfDestination : Lexem
	{
		private readonly LexemList arguments;

		public PlanOfDestination(LexemList arguments)
		{
			this.arguments = arguments ?? new LexemList();
		}

		public ILexem DateFromLexem
		{
			get { return arguments.Count > 0 ? arguments[0] : null; }
		}

		public ILexem DateToLexem
		{
			get { return arguments.Count > 1 ? arguments[1] : null; }
		}

		public IEnumerable<Lexem> Actions
		{
			get { return arguments.Skip(2).OfType<Lexem>(); }
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var today = DateTime.Today;
			var from = DateFromLexem == null ? null : DateFromLexem.Evaluate(obj, parameters) as DateTime?;
			var to = DateToLexem == null ? null : DateToLexem.Evaluate(obj, parameters) as DateTime?;
			return (from == null || from.Value.Date <= today) && (to == null || today <= to.Value.Date);
		}

		/// <summary>
		/// The units of a plan's intervals: 0 days, 1 weeks, 2 months, 3 years.
		/// </summary>
		public static class _MeasurePeriod
		{
			private static readonly string[] names = { "дней(я)", "недель(и)", "месяцев(а)", "года(лет)" };

			public static string getMesureName(int index)
			{
				return index >= 0 && index < names.Length ? names[index] : names[0];
			}

			/// <summary>
			/// The unit of a name (getMesureName's); 0 (days) for an unknown one.
			/// </summary>
			public static int setValue(string name)
			{
				var index = Array.IndexOf(names, name);
				return index < 0 ? 0 : index;
			}
		}
	}
}
