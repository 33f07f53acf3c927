using System;

namespace AKUZ.SmartCard.Helpers
{
	/// <summary>
	/// Hex text helpers of the smart card code (application identifiers such as "A00000049999D64320").
	/// </summary>
	public static class StringExtensions
	{
		/// <summary>
		/// The bytes of a hex string, two digits a byte; spaces are skipped. An odd number of digits or
		/// a character that is no hex digit is refused.
		/// </summary>
		public static byte[] FromHexString(this string value)
		{
			if (value == null)
				throw new ArgumentNullException("value");
			string hex = value.Replace(" ", string.Empty);
			if (hex.Length % 2 != 0)
				throw new FormatException("Нечётное число шестнадцатеричных цифр: " + value);
			byte[] result = new byte[hex.Length / 2];
			for (int i = 0; i < result.Length; i++)
				result[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			return result;
		}
	}
}
