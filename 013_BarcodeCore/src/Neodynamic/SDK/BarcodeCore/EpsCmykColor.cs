/*
 * Holds a CMYK colour as four fractions kept in 0..1, and converts 8-bit RGB values into it.
 */
using System;
using SkiaSharp;

namespace Neodynamic.SDK.BarcodeCore
{
	public struct EpsCmykColor
	{


		double _black;
		double _cyan;
		double _magenta;
		double _yellow;

		public double Black
		{
			get => _black;
			set => _black = Clamp(value);
		}

		public double Cyan
		{
			get => _cyan;
			set => _cyan = Clamp(value);
		}

		public double Magenta
		{
			get => _magenta;
			set => _magenta = Clamp(value);
		}

		public double Yellow
		{
			get => _yellow;
			set => _yellow = Clamp(value);
		}

		/// <summary>
		/// Example: 255,128,0 gives r=1, g≈0.502, b=0, so k=0, c=0, m≈0.498, y=1.
		/// </summary>
		public static EpsCmykColor FromRGB(byte red, byte green, byte blue)
		{
			var r = (double)red / 255;
			var g = (double)green / 255;
			var b = (double)blue / 255;
			var k = 1 - Math.Max(Math.Max(r, g), b);

			// Pure black (0,0,0) gives k=1; returning early avoids dividing by 1-k=0.
			if (k >= 1)
			{
				return FromCmyk(0, 0, 0, 1);
			}

			var c = (1 - r - k) / (1 - k);
			var m = (1 - g - k) / (1 - k);
			var y = (1 - b - k) / (1 - k);

			return FromCmyk(c, m, y, k);
		}
		/// <summary>
		/// Every setter clamps, so input such as 1.3 or -0.2 is stored as 1 or 0.
		/// </summary>
		private double Clamp(double value)
		{
			if (value < 0)
			{
				return 0;
			}
			if (value > 1)
			{
				return 1;
			}
			return value;
		}

		internal static EpsCmykColor FromCmyk(double c, double m, double y, double k)
		{
			var _cmyk = new EpsCmykColor { Black = k, Cyan = c, Magenta = m, Yellow = y };
			return _cmyk;
		}
	}
}
