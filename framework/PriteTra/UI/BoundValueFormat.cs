using System;
using System.Drawing;
using System.Globalization;
using PriteTra.Common;
using PriteTra.Description;

namespace PriteTra.UI
{
	/// <summary>
	/// How the bound controls turn attribute values into text and typed text back into values, and the colour
	/// that marks a required control.
	/// </summary>
	internal static class BoundValueFormat
	{
		/// <summary>The date format the controls show and read by default.</summary>
		public const string DateFormat = "dd.MM.yyyy";

		public const string DateTimeFormat = "dd.MM.yyyy HH:mm";

		public const string TimeFormat = "HH:mm";

		/// <summary>The back colour of an editable control that has to be filled.</summary>
		public static readonly Color RequiredBackColor = Color.FromArgb(255, 255, 210);

		private static readonly CultureInfo Russian = CultureInfo.GetCultureInfo("ru-RU");

		/// <summary>
		/// The value as text: empty for null, a date in format (or with its time when it has one), an object by its
		/// display name.
		/// </summary>
		public static string ToText(object value, string format)
		{
			if (value == null || value is DBNull)
				return string.Empty;
			if (value is DateTime)
			{
				var date = (DateTime)value;
				if (string.IsNullOrEmpty(format))
					format = date.TimeOfDay == TimeSpan.Zero ? DateFormat : DateTimeFormat;
				return date.ToString(format, CultureInfo.InvariantCulture);
			}
			if (value is BaseObject)
				return ((BaseObject)value).DisplayName;
			if (value is IFormattable && !string.IsNullOrEmpty(format))
				return ((IFormattable)value).ToString(format, CultureInfo.CurrentCulture);
			return Convert.ToString(value, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// The typed text as a value of the attribute's type: null for empty text; false when the text is not one
		/// (an unfinished number or date).
		/// </summary>
		public static bool TryParse(string text, DataType type, string format, out object value)
		{
			value = null;
			text = text == null ? string.Empty : text.Trim();
			if (text.Length == 0)
				return true;
			switch (type)
			{
				case DataType.Integer:
				case DataType.Long:
					long l;
					if (!long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out l))
						return false;
					value = type == DataType.Integer ? (object)(int)Math.Max(int.MinValue, Math.Min(int.MaxValue, l)) : l;
					return true;
				case DataType.Decimal:
					decimal d;
					if (!TryParseDecimal(text, out d))
						return false;
					value = d;
					return true;
				case DataType.DateTime:
					DateTime date;
					if (!TryParseDate(text, format, out date))
						return false;
					value = date;
					return true;
				case DataType.Guid:
					Guid g;
					if (!Guid.TryParse(text, out g))
						return false;
					value = g;
					return true;
				case DataType.Bool:
					bool b;
					if (!bool.TryParse(text, out b))
						return false;
					value = b;
					return true;
				case DataType.Reference:
				case DataType.Binary:
					return false;
				default:
					value = text;
					return true;
			}
		}

		/// <summary>A decimal written with a comma or a point.</summary>
		public static bool TryParseDecimal(string text, out decimal value)
		{
			return decimal.TryParse(text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out value);
		}

		/// <summary>A date in format, else in the usual Russian forms.</summary>
		public static bool TryParseDate(string text, string format, out DateTime value)
		{
			if (!string.IsNullOrEmpty(format)
				&& DateTime.TryParseExact(text, format, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value))
				return true;
			return DateTime.TryParseExact(text, new[] { DateFormat, DateTimeFormat, "dd.MM.yyyy HH:mm:ss", "dd.MM.yy", "ddMMyyyy", "ddMMyy" },
				CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value)
				|| DateTime.TryParse(text, Russian, DateTimeStyles.AllowWhiteSpaces, out value);
		}
	}
}
