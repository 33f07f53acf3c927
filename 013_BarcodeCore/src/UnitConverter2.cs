/*
 * Static helpers for unit conversion, dot scaling, character tests, array widening and random
 * colours. ToInches and ConvertUnit underpin RoundToUnit, which snaps a length to a whole number
 * of modules. The shared Random instance is the only state.
 */
using System;
using SkiaSharp;
using Neodynamic.SDK.BarcodeCore;

internal sealed class UnitConverter2 {
	private static readonly Random random = new Random();

	/// <summary>
	/// Units not listed in the switch return 0. For example, 50 mils gives 0.05 in and 10 mm gives
	/// about 0.3937 in.
	/// </summary>
	internal static double ToInches(BarcodeUnit barcodeUnit, double value) {
		double result = 0;
		
		switch (barcodeUnit) {
			case BarcodeUnit.Inch:
				result = value;
				break;
			case BarcodeUnit.Mils:
				result = value / 1000;
				break;
			case BarcodeUnit.Centimeter:
				result = value / 2.54;
				break;
			case BarcodeUnit.Millimeter:
				result = value / 25.4;
				break;
		}
		
		return result;
	}
	
	/// <summary>
	/// Each pair has a direct factor rather than going through inches, and any pair with an
	/// unlisted unit returns 0. For example, 2.5 cm to mils is 2.5 × 393.700787 ≈ 984.25.
	/// </summary>
	internal static double ConvertUnit(BarcodeUnit fromBarcodeUnit, double value, BarcodeUnit toBarcodeUnit) {
		double result = 0;

		switch (fromBarcodeUnit) {
			case BarcodeUnit.Inch:
				switch (toBarcodeUnit) {
					case BarcodeUnit.Inch:
						result = value;
						break;
					case BarcodeUnit.Mils:
						result = value * 1000;
						break;
					case BarcodeUnit.Centimeter:
						result = value * 2.54;
						break;
					case BarcodeUnit.Millimeter:
						result = value * 25.4;
						break;
				}
				break;
			case BarcodeUnit.Mils:
				switch (toBarcodeUnit) {
					case BarcodeUnit.Inch:
						result = value * 0.001;
						break;
					case BarcodeUnit.Mils:
						result = value;
						break;
					case BarcodeUnit.Centimeter:
						result = value * 0.00254;
						break;
					case BarcodeUnit.Millimeter:
						result = value * 0.0254;
						break;
				}
				break;
			case BarcodeUnit.Centimeter:
				switch (toBarcodeUnit) {
					case BarcodeUnit.Inch:
						result = value * 0.393700787;
						break;
					case BarcodeUnit.Mils:
						result = value * 393.700787;
						break;
					case BarcodeUnit.Centimeter:
						result = value;
						break;
					case BarcodeUnit.Millimeter:
						result = value * 10;
						break;
				}
				break;
			case BarcodeUnit.Millimeter:
				switch (toBarcodeUnit) {
					case BarcodeUnit.Inch:
						result = value * 0.0393700787;
						break;
					case BarcodeUnit.Mils:
						result = value * 39.3700787;
						break;
					case BarcodeUnit.Centimeter:
						result = value * 0.1;
						break;
					case BarcodeUnit.Millimeter:
						result = value;
						break;
				}
				break;
		}

		return result;
	}
	
	internal static int ScaleToInt(double inchValue, double dpiX) {
		double resultInch = inchValue;
		double dotsPerX = dpiX;
		int result = -1;

		// Rounding is away from zero, so 0.5 in at 205 dpi gives 102.5 and becomes 103, where
		// to-even rounding would give 102.
		result = (int)Math.Round(resultInch * dotsPerX, 0, MidpointRounding.AwayFromZero);
		
		return result;
	}
	
	internal static string Reverse(string value) {
		char[] arrChar = value.ToCharArray();
		Array.Reverse((Array)arrChar);
		return new string(arrChar);
	}
	
	internal static bool IsDigit(char value) {
		if (value >= '0' && value <= '9')
			return true;
		else
			return false;
	}
	
	internal static bool IsUpperLetter(char value) {
		if (value >= 'A' && value <= 'Z')
			return true;
		else
			return false;
	}
	
	internal static bool IsLowerLetter(char value) {
		if (value >= 'a' && value <= 'z')
			return true;
		else
			return false;
	}
	
	/// <summary>
	/// Null in gives null out. Array.Copy widens each byte to int, so values stay within 0 to 255.
	/// </summary>
	internal static int[] ToIntArray(byte[] byteArrayToCopy) {
		if (byteArrayToCopy == null)
			return null;

		int[] newIntArray = new int[byteArrayToCopy.Length];
		Array.Copy(byteArrayToCopy, newIntArray, byteArrayToCopy.Length);

		return newIntArray;
	}
	
	internal static SKColor RandomColor() {
		byte red = (byte)UnitConverter2.random.Next(0, 255);
		byte green = (byte)UnitConverter2.random.Next(0, 255);
		byte blue = (byte)UnitConverter2.random.Next(0, 255);
				
		// An alpha of 96 out of 255 makes the colour translucent.
		SKColor randomColor = new SKColor(red, (byte)green, (byte)blue, 96);

		return randomColor;
	}
	
	/// <summary>
	/// moduleWidthX is used as modules per inch, so 1 / moduleWidthX is one module in inches. For
	/// example, 10 mm with moduleWidthX 100 gives 0.3937 / 0.01 = 39.37, which rounds to 39
	/// modules, or 0.39 in, returned as 9.906 mm.
	/// </summary>
	internal static double RoundToUnit(double valueInUnit, BarcodeUnit valueUnit, double moduleWidthX) {
		double newModuleWidthInUnit = 1 / moduleWidthX;
		int newModule = (int)Math.Round(UnitConverter2.ToInches(valueUnit, valueInUnit) / newModuleWidthInUnit, 0, MidpointRounding.AwayFromZero);
		// A positive length shorter than half a module still gets one module instead of collapsing
		// to zero; zero and negative values keep their rounded result.
		if (newModule == 0) {
			if (valueInUnit > 0)
				newModule = 1;
		}
		return UnitConverter2.ConvertUnit(BarcodeUnit.Inch, newModule * newModuleWidthInUnit, valueUnit);
	}
}
