using System;
using System.Text;

namespace Neodynamic.SDK.BarcodeCore
{
	/// <summary>
	/// Contains utilities
	/// </summary>
	internal sealed class UnitConverter
	{
		/// <summary>
		/// Normalize a value from 0 to 255
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static double ByteToFraction(byte value)
		{
			// 255 maps to exactly 1. Other values are divided by 256 and rounded to two places,
			// e.g. 128 gives 0.5 and 254 gives 0.99.
			return value == 255 ? 1 : (Math.Round(value / 256.0, 2));
        }
	

		/// <summary>
		/// Converts inches to points
		/// </summary>
		/// <param name="inches"></param>
		/// <returns></returns>
		public static double InchesToPoints(double inches)
		{
			return inches * 72;
        }

		/// <summary>
		/// Converts pixels to points
		/// </summary>
		/// <param name="pixels"></param>
		/// <returns></returns>
		public static double PixelsToPoints(double pixels)
		{
			// At 96 pixels and 72 points per inch, 96 px becomes 72 pt, a factor of 0.75.
			return InchesToPoints(pixels / 96.0);
		}

		public static double ParseDimensionToPoints(string value)
		{
			string text = value;
			// When the marker string is present, only the text before the first comma is parsed.
			// Invariant culture makes '.' the decimal separator, and the number is taken as
			// pixels.
			if (text.Contains(ResourceStrings.GetString(641643183))) text = text.Split(new char[] { ',' })[0];

			return UnitConverter.InchesToPoints(double.Parse(text, System.Globalization.CultureInfo.InvariantCulture) / 96.0);
		}
	}
}
