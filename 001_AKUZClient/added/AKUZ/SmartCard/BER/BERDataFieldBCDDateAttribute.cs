using System;
using System.Globalization;

namespace AKUZ.SmartCard.BER
{
	/// <summary>
	/// A date in binary-coded decimal, two digits a byte: YYYYMMDD in four bytes (YYMMDD in three).
	/// Bytes that are no valid date (an empty or filled-in field) read as no date.
	/// </summary>
	public class BERDataFieldBCDDateAttribute : BERDataFieldAttribute
	{
		public BERDataFieldBCDDateAttribute(int identifier)
			: base(identifier)
		{
		}

		protected override CByte Encode(object value)
		{
			string digits = ((DateTime)value).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
			byte[] bytes = new byte[digits.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
				bytes[i] = (byte)(((digits[2 * i] - '0') << 4) | (digits[2 * i + 1] - '0'));
			return bytes;
		}

		protected override object Decode(CByte data, Type type)
		{
			string digits = data.ToString();
			string format = digits.Length == 8 ? "yyyyMMdd" : digits.Length == 6 ? "yyMMdd" : null;
			DateTime date;
			if (format != null && DateTime.TryParseExact(digits, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				return date;
			return null;
		}
	}
}
