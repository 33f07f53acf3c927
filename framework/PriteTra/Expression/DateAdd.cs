using System;
using System.Collections;
using VCLib.SDProcessing;

namespace PriteTra.Expression
{
	/// <summary>
	/// A date moved by a number of date parts: new DateAdd(DatePartEnum.Year, new ConstOperand(18), birthdayPath) is
	/// the day of the 18th birthday. The number and the date are lexems (constants, paths, parameters); the result is
	/// null when either is null. In a query it becomes date + number * INTERVAL of the part.
	/// </summary>
	[Serializable]
	public class DateAdd : Function
	{
		public DateAdd(DatePartEnum datePart, ILexem number, ILexem date)
			: base(new LexemList(number, date))
		{
			DatePart = datePart;
		}

		public DatePartEnum DatePart { get; private set; }

		public ILexem Number
		{
			get { return Parameters[0]; }
		}

		public ILexem Date
		{
			get { return Parameters[1]; }
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var number = Number == null ? null : Number.Evaluate(obj, parameters);
			var date = Date == null ? null : Date.Evaluate(obj, parameters);
			if (number == null || date == null)
				return null;
			return Add(Convert.ToDateTime(date), Convert.ToInt32(number), DatePart);
		}

		private static DateTime Add(DateTime date, int number, DatePartEnum datePart)
		{
			switch (datePart)
			{
				case DatePartEnum.Year:
					return date.AddYears(number);
				case DatePartEnum.Month:
					return date.AddMonths(number);
				case DatePartEnum.Week:
					return date.AddDays(7 * number);
				case DatePartEnum.Day:
					return date.AddDays(number);
				case DatePartEnum.Hour:
					return date.AddHours(number);
				case DatePartEnum.Minute:
					return date.AddMinutes(number);
				case DatePartEnum.Second:
					return date.AddSeconds(number);
			}
			throw new NotSupportedException("A date is not moved by " + datePart + ".");
		}

		/// <summary>
		/// The PostgreSQL interval of one date part ("1 year" ...).
		/// </summary>
		internal static string IntervalOf(DatePartEnum datePart)
		{
			switch (datePart)
			{
				case DatePartEnum.Year:
					return "1 year";
				case DatePartEnum.Month:
					return "1 month";
				case DatePartEnum.Week:
					return "1 week";
				case DatePartEnum.Day:
					return "1 day";
				case DatePartEnum.Hour:
					return "1 hour";
				case DatePartEnum.Minute:
					return "1 minute";
				case DatePartEnum.Second:
					return "1 second";
			}
			throw new NotSupportedException("A date is not moved by " + datePart + ".");
		}

		public override string ToString()
		{
			return "DateAdd(" + DatePart + ", " + Number + ", " + Date + ")";
		}
	}
}
