using System;
using System.Text;

namespace PriteTra.Common
{
	/// <summary>
	/// Numbers in Russian words, as printed in contracts and bills ("сто двадцать три рубля 45 копеек").
	/// </summary>
	public static class RusNumber
	{
		private static readonly string[] hundreds = { "", "сто ", "двести ", "триста ", "четыреста ", "пятьсот ", "шестьсот ", "семьсот ", "восемьсот ", "девятьсот " };
		private static readonly string[] tens = { "", "десять ", "двадцать ", "тридцать ", "сорок ", "пятьдесят ", "шестьдесят ", "семьдесят ", "восемьдесят ", "девяносто " };
		private static readonly string[] teens = { "десять ", "одиннадцать ", "двенадцать ", "тринадцать ", "четырнадцать ", "пятнадцать ", "шестнадцать ", "семнадцать ", "восемнадцать ", "девятнадцать " };
		private static readonly string[] unitsMale = { "", "один ", "два ", "три ", "четыре ", "пять ", "шесть ", "семь ", "восемь ", "девять " };
		private static readonly string[] unitsFemale = { "", "одна ", "две ", "три ", "четыре ", "пять ", "шесть ", "семь ", "восемь ", "девять " };

		/// <summary>
		/// The whole number in words followed by the form of the unit that goes with it (one: 1, 21 ...; two:
		/// 2-4, 22-24 ...; five: the rest); male tells the gender of the unit ("один рубль", "одна копейка").
		/// </summary>
		public static string Str(long value, bool male, string one, string two, string five)
		{
			var text = new StringBuilder();
			if (value < 0)
			{
				text.Append("минус ");
				value = -value;
			}
			if (value == 0)
				text.Append("ноль ");
			else
			{
				AppendGroup(text, (int)(value / 1000000000000 % 1000), true, "триллион ", "триллиона ", "триллионов ");
				AppendGroup(text, (int)(value / 1000000000 % 1000), true, "миллиард ", "миллиарда ", "миллиардов ");
				AppendGroup(text, (int)(value / 1000000 % 1000), true, "миллион ", "миллиона ", "миллионов ");
				AppendGroup(text, (int)(value / 1000 % 1000), false, "тысяча ", "тысячи ", "тысяч ");
				AppendGroup(text, (int)(value % 1000), male, string.Empty, string.Empty, string.Empty);
			}
			text.Append(Form(value, one, two, five));
			return text.ToString();
		}

		private static void AppendGroup(StringBuilder text, int group, bool male, string one, string two, string five)
		{
			if (group == 0)
				return;
			text.Append(hundreds[group / 100]);
			var rest = group % 100;
			if (rest >= 10 && rest < 20)
				text.Append(teens[rest - 10]);
			else
			{
				text.Append(tens[rest / 10]);
				text.Append((male ? unitsMale : unitsFemale)[rest % 10]);
			}
			text.Append(Form(group, one, two, five));
		}

		private static string Form(long n, string one, string two, string five)
		{
			n %= 100;
			if (n >= 11 && n <= 14)
				return five;
			switch (n % 10)
			{
				case 1:
					return one;
				case 2:
				case 3:
				case 4:
					return two;
				default:
					return five;
			}
		}

		/// <summary>
		/// Sums of money: the whole units in words, the hundredths in figures.
		/// </summary>
		public static class RusCurrency
		{
			/// <summary>
			/// E.g. Str(123.45m, true, "рубль", "рубля", "рублей", "копейка", "копейки", "копеек") is
			/// "сто двадцать три рубля 45 копеек "; male is the gender of the senior unit.
			/// </summary>
			public static string Str(decimal value, bool male, string seniorOne, string seniorTwo, string seniorFive, string juniorOne, string juniorTwo, string juniorFive)
			{
				var rounded = Math.Round(value, 2, MidpointRounding.AwayFromZero);
				var whole = (long)Math.Truncate(rounded);
				var cents = (long)Math.Abs((rounded - whole) * 100);
				var text = new StringBuilder(RusNumber.Str(whole, male, seniorOne, seniorTwo, seniorFive));
				if (text.Length > 0 && text[text.Length - 1] != ' ')
					text.Append(' ');
				text.Append(cents.ToString("00")).Append(' ').Append(Form(cents, juniorOne, juniorTwo, juniorFive)).Append(' ');
				return text.ToString();
			}

			public static string Str(double value, bool male, string seniorOne, string seniorTwo, string seniorFive, string juniorOne, string juniorTwo, string juniorFive)
			{
				return Str((decimal)value, male, seniorOne, seniorTwo, seniorFive, juniorOne, juniorTwo, juniorFive);
			}
		}
	}
}
