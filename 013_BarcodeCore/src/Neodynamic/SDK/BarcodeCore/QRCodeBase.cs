/*
 * Shared groundwork for QR-style symbols. It keeps the settings a subclass reads while encoding:
 * character-set name and resolved Encoding, mode, error-correction level, module size, escape
 * switch and GS1 flag. ParseData turns the input string into the integer array encodedData; plain
 * characters become bytes of currentEncoding, and with escapes on, tilde sequences become byte
 * values, Kanji codes or negative marker values. The remaining helpers classify those integers as
 * numeric, alphanumeric or other, map alphanumeric characters to 0–44, convert between ints and
 * bit strings, and stamp a 7×7 finder block into a module matrix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Neodynamic.SDK.BarcodeCore
{
	internal abstract class QRCodeBase : BarcodeBase3
	{
		protected int[] errorCorrectionCodewords;
		protected int version;
		protected int maskPattern;
		protected int[] moduleValues;
		/// <summary>
		/// Result of ParseData: one int per encoded byte, Kanji code or negative marker (−1001 or
		/// −1002).
		/// </summary>
		protected int[] encodedData;
		protected int dataCapacity;
		/// <summary>
		/// When set, the ~1 and ~7 escapes are consumed without emitting markers, and
		/// GetCharacterCountBits uses its smaller formula.
		/// </summary>
		protected bool gs1Mode;
		protected Encoding defaultEncoding;
		protected Encoding currentEncoding;
		protected QRCodeEncoding mode;
		/// <summary>
		/// ParseData treats '~' as the start of an escape only when this is true.
		/// </summary>
		protected bool escapesEnabled;
		protected int lastSegmentIndex = -1;
		/// <summary>
		/// Filled by ParseData: maps the position of each −1002 marker in the parsed list to the
		/// six-digit number that followed ~7.
		/// </summary>
		protected Dictionary<int, int> segmentLengths = new Dictionary<int, int>();
		protected int lastEciIndex = -1;
		protected List<int> dataBuffer = new List<int>();
		/// <summary>
		/// Character-set name that SetText2 resolves into currentEncoding. The default is the same
		/// looked-up name the constructor uses for the initial currentEncoding and SetText2 uses as
		/// its fallback.
		/// </summary>
		protected string text = ResourceStrings.LookupString(641613732);
		protected double moduleSize = 0.02;
		protected QRCodeErrorCorrectionLevel errorCorrection = QRCodeErrorCorrectionLevel.M;

		public QRCodeBase()
		{
			this.defaultEncoding = Encoding.GetEncoding(ResourceStrings.LookupString(641614417));
			this.currentEncoding = Encoding.GetEncoding(ResourceStrings.LookupString(641613732));
		}

		public string GetText2()
		{
			return this.text;
		}

		public void SetText2(string value)
		{
			this.text = value;
			// Resolution tries the value as an encoding name, then as a numeric code page, then
			// falls back to the default name. The field keeps the caller's value even when the
			// fallback is used, so GetText2 can differ from the encoding actually in force.
			try
			{
				this.currentEncoding = Encoding.GetEncoding(value);
			}
			catch
			{
				try
				{
					this.currentEncoding = Encoding.GetEncoding(int.Parse(value));
				}
				catch
				{
					this.currentEncoding = Encoding.GetEncoding(ResourceStrings.LookupString(641613732));
				}
			}
		}

		public double GetModuleSize()
		{
			return this.moduleSize;
		}

		public void SetModuleSize(double value)
		{
			this.moduleSize = value;
		}

		public QRCodeEncoding GetEncoding()
		{
			return this.mode;
		}

		public void SetEncoding(QRCodeEncoding value)
		{
			this.mode = value;
		}

		public QRCodeErrorCorrectionLevel GetErrorCorrection()
		{
			return this.errorCorrection;
		}

		public void SetErrorCorrection(QRCodeErrorCorrectionLevel value)
		{
			this.errorCorrection = value;
		}

		public bool GetEscapesEnabled()
		{
			return this.escapesEnabled;
		}

		public void SetEscapesEnabled(bool value)
		{
			this.escapesEnabled = value;
		}

		public override bool IsValid()
		{
			// Always true; nothing is rejected at this level.
			return true;
		}

		protected void ParseData(string data)
		{
			// Null or empty input returns early and leaves encodedData as it was after any earlier
			// call.
			bool flag = string.IsNullOrEmpty(data);
			if (!flag)
			{
				List<int> list = new List<int>();
				int length = data.Length;
				for (int i = 0; i < length; i++)
				{
					// A '~' escape is recognised only with escapes enabled. A trailing '~', or one
					// followed by an unrecognised character, is encoded as itself, and the next
					// character is then handled normally.
					bool flag2 = this.escapesEnabled && data[i] == '~';
					if (flag2)
					{
						bool flag3 = i + 1 < length;
						if (flag3)
						{
							bool flag4 = data[i + 1] == '1';
							if (flag4)
							{
								bool flag5 = !this.gs1Mode;
								if (flag5)
								{
									list.Add(-1001);
								}
								// Skips the '1' whether or not a marker was added, so in gs1Mode
								// '~1' leaves nothing in the output.
								i++;
							}
							else
							{
								bool flag6 = data[i + 1] == 'd';
								if (flag6)
								{
									// ~dNNN needs three decimal digits, e.g. '~d065' adds 65.
									// byte.Parse rejects values above 255, and any failure becomes
									// error 14002. i += 4 plus the loop increment consumes all
									// five characters.
									bool flag7 = i + 4 < length && this.IsNumeric(data[i + 2]) && this.IsNumeric(data[i + 3]) && this.IsNumeric(data[i + 4]);
									if (flag7)
									{
										try
										{
											list.Add((int)byte.Parse(data.Substring(i + 2, 3)));
											i += 4;
											continue;
										}
										catch
										{
											throw new BarcodeException(14002, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14002]);
										}
									}
									throw new BarcodeException(14002, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14002]);
								}
								bool flag8 = data[i + 1] == 'h';
								if (flag8)
								{
									bool flag9 = i + 3 < length;
									if (flag9)
									{
										try
										{
											// Takes two hex digits, e.g. '~h1B' adds 27, and i +=
											// 3 consumes all four characters. Any parse failure is
											// caught below and becomes error 14003.
											int num = Convert.ToInt32(data.Substring(i + 2, 2), 16);
											bool flag10 = num > 255;
											if (flag10)
											{
												throw new BarcodeException(14003, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14003]);
											}
											list.Add(num);
											i += 3;
											continue;
										}
										catch
										{
											throw new BarcodeException(14003, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14003]);
										}
									}
									throw new BarcodeException(14003, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14003]);
								}
								bool flag11 = data[i + 1] == 'k' || data[i + 1] == 'K';
								if (flag11)
								{
									bool flag12 = i + 5 < length;
									if (flag12)
									{
										try
										{
											// The four hex digits must fall in a range accepted by
											// IsKanji, or error 14006 is thrown. The value is kept
											// as one int rather than split into bytes, and i += 5
											// consumes all six characters.
											int num2 = Convert.ToInt32(data.Substring(i + 2, 4), 16);
											int num3 = num2;
											bool flag13 = !this.IsKanji(num3);
											if (flag13)
											{
												throw new BarcodeException(14006, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14006]);
											}
											list.Add(num3);
											i += 5;
											continue;
										}
										catch
										{
											throw new BarcodeException(14006, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14006]);
										}
									}
									throw new BarcodeException(14006, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14006]);
								}
								bool flag14 = data[i + 1] == '~';
								if (flag14)
								{
									// '~~' emits a single '~' (126) and skips the second tilde.
									list.Add((int)((byte)data[i + 1]));
									i++;
								}
								else
								{
									bool flag15 = data[i + 1] == '7';
									if (flag15)
									{
										// ~7 needs six decimal digits, e.g. '~7000003' records 3
										// against the marker's index. i += 7 consumes all eight
										// characters, and a short or non-numeric run throws 14001.
										bool flag16 = i + 7 < length && this.IsNumeric(data[i + 2]) && this.IsNumeric(data[i + 3]) && this.IsNumeric(data[i + 4]) && this.IsNumeric(data[i + 5]) && this.IsNumeric(data[i + 6]) && this.IsNumeric(data[i + 7]);
										if (flag16)
										{
											try
											{
												bool flag17 = !this.gs1Mode;
												if (flag17)
												{
													int num4 = int.Parse(data.Substring(i + 2, 6));
													list.Add(-1002);
													this.segmentLengths.Add(list.Count - 1, num4);
												}
												i += 7;
											}
											catch
											{
												throw new BarcodeException(14001, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14001]);
											}
										}
										else
										{
											throw new BarcodeException(14001, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14001]);
										}
									}
									else
									{
										list.AddRange(UnitConverter2.ToIntArray(this.currentEncoding.GetBytes(data.Substring(i, 1))));
									}
								}
							}
						}
						else
						{
							list.AddRange(UnitConverter2.ToIntArray(this.currentEncoding.GetBytes(data.Substring(i, 1))));
						}
					}
					else
					{
						// One char can give several bytes under a multibyte encoding, and each
						// byte becomes its own int.
						list.AddRange(UnitConverter2.ToIntArray(this.currentEncoding.GetBytes(data.Substring(i, 1))));
					}
				}
				this.encodedData = list.ToArray();
			}
		}

		protected bool IsNumeric(string value)
		{
			// Only the first character is tested, so "5abc" counts as numeric.
			return value != null && value.Length != 0 && this.IsNumeric(value[0]);
		}

		protected bool IsNumeric(char value)
		{
			return this.IsNumeric((byte)value);
		}

		protected bool IsNumeric(byte value)
		{
			return value >= 48 && value <= 57;
		}

		protected bool IsKanji(int value)
		{
			// 33088–40956 is 0x8140–0x9FFC and 57408–60351 is 0xE040–0xEBBF, both ranges
			// inclusive.
			bool flag = value >= 33088 && value <= 40956;
			return flag || (value >= 57408 && value <= 60351);
		}

		protected bool IsDigit(char value)
		{
			return this.IsDigit((int)value);
		}

		protected bool IsDigit(int value)
		{
			return value >= 48 && value <= 57;
		}

		protected bool IsAlphanumeric(char value)
		{
			return this.IsAlphanumeric((int)value);
		}

		protected bool IsAlphanumeric(int value)
		{
			// True for 0–9, A–Z, space, $ % * + - . / : and the −1001 marker; lowercase letters
			// are excluded.
			bool flag = (value < 48 || value > 57) && (value < 65 || value > 90);
			bool result;
			if (flag)
			{
				bool flag2 = value == 32 || value == 36 || value == 37 || value == 42 || value == 43 || value == 45 || value == 46 || value == 47 || value == 58;
				result = (flag2 || value == -1001);
			}
			else
			{
				result = true;
			}
			return result;
		}

		protected int GetAlphanumericValue(char value)
		{
			return this.GetAlphanumericValue((int)value);
		}

		/// <summary>
		/// Digits map to 0–9 and A–Z to 10–35 (e.g. 'C', 67, gives 12). Then space is 36, $ 37, %
		/// 38, * 39, + 40, - 41, . 42, / 43 and : 44. The −1001 marker shares 38 with '%', and
		/// anything else gives −1.
		/// </summary>
		protected int GetAlphanumericValue(int value)
		{
			bool flag = value >= 48 && value <= 57;
			int result;
			if (flag)
			{
				result = value - 48;
			}
			else
			{
				bool flag2 = value >= 65 && value <= 90;
				if (flag2)
				{
					result = value - 55;
				}
				else
				{
					bool flag3 = value == 32;
					if (flag3)
					{
						result = 36;
					}
					else
					{
						bool flag4 = value == 36;
						if (flag4)
						{
							result = 37;
						}
						else
						{
							bool flag5 = value == 37 || value == -1001;
							if (flag5)
							{
								result = 38;
							}
							else
							{
								bool flag6 = value == 42;
								if (flag6)
								{
									result = 39;
								}
								else
								{
									bool flag7 = value == 43;
									if (flag7)
									{
										result = 40;
									}
									else
									{
										bool flag8 = value == 45;
										if (flag8)
										{
											result = 41;
										}
										else
										{
											bool flag9 = value == 46;
											if (flag9)
											{
												result = 42;
											}
											else
											{
												bool flag10 = value == 47;
												if (flag10)
												{
													result = 43;
												}
												else
												{
													bool flag11 = value == 58;
													if (flag11)
													{
														result = 44;
													}
													else
													{
														result = -1;
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		protected bool IsDigitCode(int value)
		{
			return value >= 48 && value <= 57;
		}

		protected bool IsAlphanumericSymbol(int value)
		{
			// Same set as IsAlphanumeric minus the digits and the −1001 marker.
			return value == 32 || value == 36 || value == 37 || value == 42 || value == 43 || (value >= 45 && value <= 47) || value == 58 || (value >= 65 && value <= 90);
		}

		protected bool IsNonAlphanumeric(int value)
		{
			// True for every value 0–255 outside the alphanumeric set. Negative markers and values
			// above 255 give false.
			bool flag = value >= 0 && value <= 31;
			return flag || (value >= 33 && value <= 35) || (value >= 38 && value <= 41) || value == 44 || (value >= 59 && value <= 64) || (value >= 91 && value <= 255);
		}

		protected string ToBinaryString(int value)
		{
			return this.ToBinaryString(value, 0);
		}

		protected string ToBinaryString(int value, int totalWidth)
		{
			// Pads with leading zeros to totalWidth but never truncates. (5, 8) gives "00000101",
			// while (300, 8) keeps all nine bits.
			return Convert.ToString(value, 2).PadLeft(totalWidth, '0');
		}

		protected int BinaryToInt(string value)
		{
			// Throws FormatException on characters other than '0' and '1'. BinaryToByte also
			// throws OverflowException when the value exceeds eight bits.
			return Convert.ToInt32(value, 2);
		}

		protected byte BinaryToByte(string value)
		{
			return Convert.ToByte(value, 2);
		}

		protected int BinaryCharToBit(char value)
		{
			// Any character other than '1', including a space, yields 0.
			bool flag = value == '1';
			int result;
			if (flag)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		protected bool IsFixedLengthMode(int value)
		{
			// True for exactly seven values: 1, 3, 5, 17, 33, 65 and 129.
			return value == 3 || value == 17 || value == 1 || value == 129 || value == 65 || value == 5 || value == 33;
		}

		protected int GetCharacterCountBits(int value)
		{
			int result;
			// For input v this gives 21 + 4(v − 1) normally (v = 2 gives 25) and 11 + 2(v − 1) in
			// gs1Mode (v = 2 gives 13).
			if (this.gs1Mode)
			{
				result = 11 + 2 * (value - 1);
			}
			else
			{
				result = 21 + 4 * (value - 1);
			}
			return result;
		}

		protected void DrawFinderPattern(ref int[] matrix, int width, int left, int top)
		{
			int[] array = new int[]
			{
				1,
				1,
				1,
				1,
				1,
				1,
				1,
				1,
				0,
				0,
				0,
				0,
				0,
				1,
				1,
				0,
				1,
				1,
				1,
				0,
				1,
				1,
				0,
				1,
				1,
				1,
				0,
				1,
				1,
				0,
				1,
				1,
				1,
				0,
				1,
				1,
				0,
				0,
				0,
				0,
				0,
				1,
				1,
				1,
				1,
				1,
				1,
				1,
				1
			};
			// i walks columns and j rows, and the table is read row by row, so entry i + 7j is row
			// j, column i. Cells holding 1 get 3 and the rest get 2, written at (left + i, top +
			// j) with row stride width. There is no bounds check, so the 7×7 block must fit inside
			// the matrix.
			for (int i = 0; i < 7; i++)
			{
				for (int j = 0; j < 7; j++)
				{
					bool flag = array[i + 7 * j] == 1;
					if (flag)
					{
						matrix[(j + top) * width + (i + left)] = 3;
					}
					else
					{
						matrix[(j + top) * width + (i + left)] = 2;
					}
				}
			}
		}
	}
}
