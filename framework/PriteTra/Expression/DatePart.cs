using System;
using System.Collections;
using System.Globalization;
using VCLib.SDProcessing;

namespace PriteTra.Expression
{
	/// <summary>
	/// A part of a date as a whole number: new DatePart(DatePartEnum.Year, new Path(RECIPE_BASE.siaRecipeDate)) is
	/// the year of the recipe date, compared in criteria with a year (filters "of this year"). Day and DayOfMonth
	/// are the day of the month, DayOfWeek the day of the week as System.DayOfWeek (0 is Sunday), Week the week of
	/// the year (weeks start on Monday; the first has four days of the year). The result is null when the date is
	/// null. In a query it becomes EXTRACT of the part.
	/// </summary>
	[Serializable]
	public class DatePart : Function
	{
		public DatePart(DatePartEnum datePart, ILexem date)
			: base(new LexemList(date))
		{
			Part = datePart;
		}

		/// <summary>The part of an attribute of the object: a step as the entities' sia constants.</summary>
		public DatePart(DatePartEnum datePart, Step attribute)
			: this(datePart, (ILexem)new Path(attribute))
		{
		}

		public DatePartEnum Part { get; private set; }

		public ILexem Date
		{
			get { return Parameters[0]; }
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var date = Date == null ? null : Date.Evaluate(obj, parameters);
			if (date == null)
				return null;
			return PartOf(Convert.ToDateTime(date), Part);
		}

		/// <summary>The part of a date.</summary>
		public static int PartOf(DateTime date, DatePartEnum datePart)
		{
			switch (datePart)
			{
				case DatePartEnum.Year:
					return date.Year;
				case DatePartEnum.Month:
					return date.Month;
				case DatePartEnum.Week:
					return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
				case DatePartEnum.Day:
				case DatePartEnum.DayOfMonth:
					return date.Day;
				case DatePartEnum.DayOfWeek:
					return (int)date.DayOfWeek;
				case DatePartEnum.Hour:
					return date.Hour;
				case DatePartEnum.Minute:
					return date.Minute;
				case DatePartEnum.Second:
					return date.Second;
			}
			throw new NotSupportedException("No date part " + datePart + ".");
		}

		/// <summary>The PostgreSQL EXTRACT field of a date part (YEAR ...).</summary>
		internal static string FieldOf(DatePartEnum datePart)
		{
			switch (datePart)
			{
				case DatePartEnum.Year:
					return "YEAR";
				case DatePartEnum.Month:
					return "MONTH";
				case DatePartEnum.Week:
					return "WEEK";
				case DatePartEnum.Day:
				case DatePartEnum.DayOfMonth:
					return "DAY";
				case DatePartEnum.DayOfWeek:
					return "DOW";
				case DatePartEnum.Hour:
					return "HOUR";
				case DatePartEnum.Minute:
					return "MINUTE";
				case DatePartEnum.Second:
					return "SECOND";
			}
			throw new NotSupportedException("No date part " + datePart + ".");
		}

		public override string ToString()
		{
			return "DatePart(" + Part + ", " + Date + ")";
		}
	}
}
