using System;
using System.Text;

namespace VCLib.SDProcessing
{
	/// <summary>
	/// A span of time in whole calendar years, months and days, as an age is told (U.GetDateTimeSpan).
	/// </summary>
	[Serializable]
	public struct DateTimeSpan
	{
		public DateTimeSpan(int years, int months, int days)
		{
			Years = years;
			Months = months;
			Days = days;
		}

		public int Years { get; private set; }

		public int Months { get; private set; }

		public int Days { get; private set; }

		/// <summary>
		/// E.g. "2 года 1 месяц 5 дней"; the zero parts are left out, "0 дней" for an empty span.
		/// </summary>
		public override string ToString()
		{
			var text = new StringBuilder();
			Append(text, Years, "год", "года", "лет");
			Append(text, Months, "месяц", "месяца", "месяцев");
			Append(text, Days, "день", "дня", "дней");
			return text.Length == 0 ? "0 дней" : text.ToString();
		}

		private static void Append(StringBuilder text, int n, string one, string few, string many)
		{
			if (n == 0)
				return;
			if (text.Length > 0)
				text.Append(' ');
			text.Append(n).Append(' ').Append(U.NumberWord(n, one, few, many));
		}
	}
}
