using System;
using System.Text.RegularExpressions;


namespace Neodynamic.SDK.BarcodeCore
{
	/// <summary>
	/// <para>
	/// The BarcodeUtils class . This class is a collection of methods that the user can call in his application whenever needed.
	/// Please note that for backward compatibility this class name is "based" on the deprecated .NET version, so the namespace is different and the assembly .NET Standard.
	/// </para>
	/// </summary>
	public class BarcodeUtils
	{
		private static readonly string digitsOnlyPattern ="^\\d+$";

		#region

		/// <summary>
		/// Returns the checksum of the specified <paramref name="code"/>. The <paramref name="code"/> is calculated using the Australia Post Domestic eParcel Checksum algorith.
		/// The checksum is returned as an integer.
		/// </summary>
		/// <param name="code">The code whose checksum is returned.</param>
		/// <returns>An integer representing the Australia Post Domestic eParcel checksum value of the specified <paramref name="code"/>.</returns>
		public static int GetAustraliaPostDomesticEParcelChecksum(string code)
		{
			return ExtendedDigitBarcode.ParseDigits(code);
		}

		/// <summary>
		/// Returns the checksum of <paramref name="code"/>. The <paramref name="code"/> is calculated using the MOD 10 algorith.
		/// </summary>
		/// <param name="code">The code whose Mod10 checksum is returned.</param>
		/// <returns>An integer representing the Mod10 checksum value of the specified <paramref name="code"/>.</returns>
		public static int GetModulus10Checksum(string code)
		{

			// A null code makes Regex.IsMatch throw ArgumentNullException; an empty string fails
			// the pattern and gets the ArgumentException below.
			if(Regex.IsMatch(code, digitsOnlyPattern)){
				return BarcodeBase3.GetEan13CheckDigit(code);
			}else{
				throw new ArgumentException("Invalid characters present in the code.");
			}
		}

		/// <summary>
		/// Returns the Checksum of <paramref name="code"/> The <paramref name="code"/> is calculated according to AustraliaPost4StateBarcode rules
		/// The checksum is returned as a string.
		/// /// </summary>
		/// <param name="code">The code whose checksum is returned</param>
		/// <returns>An string representing the AustraliaPost4StateBarcode checksum value of the specified <paramref name="code"/>.</returns>
		public static string GetAustraliaPost4StateBarcodeChecksum(string code)
		{

			// The checksum is read from extraText only after SetText and CreateBars have run, in
			// that order.
			var _posChars = new GroupedBarcode();
			_posChars.SetText(code);
			_posChars.CreateBars();
			return _posChars.extraText;

		}

		/// <summary>
		/// Returns the checksum of <paramref name="code"/> The <paramref name="code"/> is calculated according to Code39 rules
		/// The checksum is returned as a string.
		/// </summary>
		/// <param name="code">The code whose Code39 checksum is returned.</param>
		/// <returns>An string representing the Code39 checksum value of the specified <paramref name="code"/>.</returns>
		public static string GetCode39Checksum(string code)
		{
			var _code39 = new BarcodeEncoderBase();
			// Extended mode is switched on as soon as the code holds any character outside the
			// list in HasNonStandardChars.
			_code39.SetExtendedMode(HasNonStandardChars(code));
			_code39.SetText(code);
			_code39.CreateBars();
			var _r = _code39.ComputeChecksum();

			return _r.ToString();
		}

		/// <summary>
		/// Returns the checksum of <paramref name="code"/> The <paramref name="code"/> is calculated according to Code93 rules
		/// The checksum is returned as a string.
		/// </summary>
		/// <param name="code">The code whose Code93 checksum is returned.</param>
		/// <returns>An string representing the Code93 checksum value of the specified <paramref name="code"/>.</returns>
		public static string GetCode93Checksum(string code)
		{
			var _code93 = new Code93Barcode();
			// Same extended-mode rule as the Code39 method.
			_code93.SetExtendedMode(HasNonStandardChars(code));
			_code93.SetText(code);
			_code93.CreateBars();
			var _c = _code93.ComputeCheckSymbols();
			var _skipSwitch = _c;
			// When the check symbols begin with one of these four characters, the first two
			// characters are replaced by a three-character form; for example "[Q7" becomes "[#]7".
			// Any other result is returned unchanged.
			if (_skipSwitch.StartsWith("("))
			{
				return "(#)" + _c.Substring(2);
            }
            else if (_skipSwitch.StartsWith("["))
			{
				return "[#]" + _c.Substring(2);
            }
            else if (_skipSwitch.StartsWith("{"))
			{
				return "{%}" + _c.Substring(2);
            }
            else if (_skipSwitch.StartsWith("}"))
			{
				return "}$}" + _c.Substring(2);
            }
            else
			{
				return _c;
			}

		}

		/// <summary>
		/// Returns the checksum of <paramref name="code"/> The <paramref name="code"/> is calculated according to PPN rules
		/// The checksum is returned as a string.
		/// </summary>
		/// <param name="code">The code whose Ppn checksum is returned.</param>
		/// <returns>An string representing the Ppn checksum value of the specified <paramref name="code"/>.</returns>
		public static string GetPpnChecksum(string code)
		{
			// Accepts exactly 8 or 9 digits. An 8-digit code gets a leading zero so the mod-97
			// routine always sees 9 digits, e.g. "12345678" becomes "012345678".
			if (Regex.IsMatch(code, "^\\d{8}$|^\\d{9}$"))
			{
                var body = code.Length == 8 ? "0" + code : code;
				var sum = BarcodeBase3.GetMod97Check(body);
				// A one-digit result is padded to two characters, so 5 is returned as "05".
				return sum.ToString().PadLeft(2, '0');
			}
			else
			{
				throw new ArgumentException("Invalid characters present in the code.");
			}
		}

		/// <summary>
		/// Returns the checksum of <paramref name="code"/> The <paramref name="code"/> is calculated according to DHL AWB rules
		/// The checksum is returned as a string.
		/// </summary>
		/// <param name="code">The code whose DHL AWB checksum is returned.</param>
		/// <returns>An integer representing the DHL AWB checksum value of the specified <paramref name="code"/>.</returns>
		public static int GetDhlAwbChecksum(string code)
		{
			// Only exactly nine digits are accepted; anything else, including an empty string,
			// throws ArgumentException.
			if (Regex.IsMatch(code, "^\\d{9}$"))
			{
				return BarcodeBase3.GetMod7CheckDigit(code);
			}
			else
			{
				throw new ArgumentException("Invalid characters present in the code.");
			}
		}

		/// <summary>
		/// Returns the checksum of <paramref name="code"/>. The <paramref name="code"/> is calculated using the German Post Modulus 11 Checksum algorith.
		/// The checksum is returned as an integer.
		/// </summary>
		/// <param name="code">The code whose Modulus11 checksum is returned.</param>
		/// <returns>An integer representing the Modulus11 checksum value of the specified <paramref name="code"/>.</returns>
		public static int GetDeutschePostModulus11Checksum(string code)
		{
			return BarcodeBase3.GetMod11CheckDigit(code);
		}

		/// <summary>
		/// Returns true at the first character not in allowedChars; an empty text returns false.
		/// The test is case-sensitive, so any lowercase letter counts as non-standard.
		/// </summary>
		private static bool HasNonStandardChars(string text)
		{
            string allowedChars = "-_. $/+%*0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			bool found = false;
            foreach (char c in text)
			{
				if (allowedChars.IndexOf(c) < 0)
				{
					found = true;
					break;
				}
			}
			return found;

		}

		/// <summary>
		/// GS1 DataStrict validation. It appliess to Databar Expanded
		/// </summary>
		/// <param name="gs1Data"></param>
		public static void GS1DataStrictValidation(string gs1Data)
		{
			Gs1128Barcode2.ValidateGs1Data(gs1Data);
		}


		/// <summary>
		/// Returns the checksum of <paramref name="code"/> The <paramref name="code"/> is calculated according to Code11 rules
		/// The checksum is returned as a string.
		/// </summary>
		/// <param name="code">The code whose Code11 checksum is returned.</param>
		/// <param name="twoDigitsChecksum">If false, the checksum is calculated using one digit, otherwise it is calculated with 2 digits. 
		/// 2 digits mode is required for lenght of datas greater than 10 chars</param>
		/// <returns>An string representing the Code11 checksum value of the specified <paramref name="twoDigitsChecksum"/>.</returns>
		public static string GetCode11Checksum(string code, bool twoDigitsChecksum)
		{
			var _code11 = new Code11ChecksumCalculator();
			_code11.TwoDigitsChecksum = twoDigitsChecksum;
			_code11.SetText(code);
			_code11.CreateBars();

			return _code11.ComputeChecksum().ToString();
		}

		/// <summary>
		/// Verifies the VIN checksum of <paramref name="code"/>
		/// </summary>
		/// <param name="code">The code that is being verified</param>
		/// <exception cref="BarcodeException">Thrown when the code is empty or its check character does not match.</exception>
		public static void VinChecksumValidation(string code)
		{
			// A null or empty code fails with error 10000. Any other code that is not exactly 17
			// ASCII letters or digits fails with 11000, the same error as a check mismatch.
			if (string.IsNullOrEmpty(code))
				throw new BarcodeException(10000);

			if (Regex.IsMatch(code, "^[a-zA-Z0-9]{17}$"))
			{	
				int[] _weight, _positionValues;
				int _sum, i;
				char _calculatedCheck, _check;

				/* Calculate VIN checksum (existence verification)*/
				_positionValues = new int[17];
				// Weights per position. The ninth position weighs 0, so the check character at
				// index 8 never affects the sum it is compared against.
				_weight = new int []{8,7,6,5,4,3,2,10,0,9,8,7,6,5,4,3,2};
				code = code.ToUpperInvariant();
				_check = code[8];

				//Obtain value according to position (Except control character). 
				for(i=0;i < 17; i++)
				{
					// Digits keep their value; letters map A-I to 1-9, J-R to 1-9 and S-Z to 2-9,
					// e.g. 'K' gives 2 and 'T' gives 3.
					if ((code[i] >= '0') && (code[i] <= '9'))
					{
						_positionValues[i] = code[i] - '0';
						continue;
					}
					else if ((code[i] >= 'A') && (code[i] <= 'I'))
					{
						_positionValues[i] = (code[i] - 'A') + 1;
						continue;
					}
					else if ((code[i] >= 'J') && (code[i] <= 'R'))
					{
						_positionValues[i] = (code[i] - 'J') + 1;
						continue;
					}
					else if ((code[i] >= 'S') && (code[i] <= 'Z'))
					{
						_positionValues[i] = (code[i] - 'S') + 2;
						continue;
					}
				}

				//Sum Values by position to weight
				_sum = 0;

				for(i=0;i < 17; i++)
				{
					_sum+= _positionValues[i] * _weight[i];
				}

				//Calculate module 11 of sum
				if ((_sum % 11) != 10)
				{
					// A remainder of 0-9 gives that digit and 10 gives 'X'; e.g. a sum of 351
					// leaves 10 and expects 'X', and a sum of 100 leaves 1 and expects '1'.
					_calculatedCheck = (char)('0' + (_sum % 11));
				}
				else
				{
					_calculatedCheck = 'X';
				}

				//verify ok
				if (_check != _calculatedCheck)
				{
					throw new BarcodeException(11000);
				}
				
			}
			else
			{
					throw new BarcodeException(11000);
			}
		}

		#endregion
	}
}
