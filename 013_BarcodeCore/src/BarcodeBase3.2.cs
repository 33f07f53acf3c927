using System;
using System.Text;
using Neodynamic.SDK.BarcodeCore;
using System.Text.RegularExpressions;
using System.Collections;
using SkiaSharp;

/// <summary>
/// Draws a fixed striped pattern rather than encoding text: CreateBars lays out 2*ratio-1
/// module-wide slots, offset by i*GetModuleWidth(), and fills every other slot, starting with a
/// bar.
/// </summary>
internal sealed class RatioBarcode : BarcodeBase3
{
	/// <summary>
	/// Number of bars drawn; SetRatio keeps it positive.
	/// </summary>
	private int ratio = 10;

	public RatioBarcode()
	{
	}

	public int GetRatio()
	{
		return this.ratio;
	}

	public void SetRatio(int value)
	{
		// Zero and negative values are rejected with an ArgumentException, and the stored ratio is
		// left unchanged.
		if (value > 0)
		{
			this.ratio = value;
		}
		else
		{
			throw new ArgumentException(ResourceStrings.LookupString(641635429));
		}
	}

	internal override void CreateBars()
	{
		base.CreateBars();
		// Example: ratio 10 gives count 19; bars go in slots 0, 2, …, 18, which is 10 bars with 9
		// gaps between them.
		int count = 2 * this.GetRatio() - 1;
		bool draw = true;
		for (int i = 0; i < count; i++)
		{
			if (draw)
			{
				this.GetBars().GetItems().Add(new BoundingBox(0.0, (double)i * this.GetModuleWidth(), this.GetBarHeight(), this.GetModuleWidth()));
			}
			draw = !draw;
		}
	}
}
/// <summary>
/// Encodes digits and uppercase letters. It can wrap them in 'A'/'F' start and stop patterns and
/// add a check character computed from the text.
/// </summary>
internal sealed class AlphanumericBarcode : BarcodeBase3
{
	private Hashtable patterns;

	private bool startStop;

	public AlphanumericBarcode()
	{
		this.startStop = true;
		this.InitPatterns();
	}

	private static string validChars = ResourceStrings.LookupString(641626001);

	public bool GetStartStop()
	{
		return this.startStop;
	}

	public void SetStartStop(bool value)
	{
		this.startStop = value;
	}

	/// <summary>
	/// Validation comes before base.CreateBars, so empty text (10000) or text failing the
	/// validChars pattern (11000) throws before any bars are built.
	/// </summary>
	internal override void CreateBars()
	{
		if (this.GetText() == null || this.GetText().Length == 0)
		{
			throw new BarcodeException(10000);
		}
		if (!BarcodeBase3.MatchesPattern(this.GetText(), AlphanumericBarcode.validChars))
		{
			throw new BarcodeException(11000);
		}
		base.CreateBars();
		this.EncodeData();
	}

	/// <summary>
	/// Each digit or uppercase letter is found at position p in a lookup string and split into a
	/// high part p/6 and a low part p%6. Each part scores part+1, or 0 when the part is 5. Both
	/// sums are reduced mod 6, with 0 replaced by 6, and combined into a value from 0 to 35.
	/// Example: sums 7 and 12 reduce to 1 and 6, giving (1-1)*6 + 6-1 = 5, which returns '5'.
	/// </summary>
	public char ComputeCheckDigit()
	{
		if (this.GetText() == null || this.GetText().Length <= 0)
		{
			throw new BarcodeException(10000);
		}
		int index = 0;
		int value = 0;
		int sumHigh = 0;
		int sumLow = 0;
		for (int i = 0; i < this.GetText().Length; i++)
		{
			if (UnitConverter2.IsDigit(this.GetText()[i]) || UnitConverter2.IsUpperLetter(this.GetText()[i]))
			{
				index = ResourceStrings.LookupString(641604482).IndexOf(this.GetText()[i]) / 6;
				if (index >= 5)
				{
					value = 0;
				}
				else
				{
					value = index + 1;
				}
				sumHigh += value;
				// Subtracting index*6 leaves the remainder p%6, because index here still holds
				// p/6.
				index = ResourceStrings.LookupString(641604482).IndexOf(this.GetText()[i]) - index * 6;
				if (index >= 5)
				{
					value = 0;
				}
				else
				{
					value = index + 1;
				}
				sumLow += value;
			}
		}
		sumHigh %= 6;
		if (sumHigh == 0)
		{
			sumHigh = 6;
		}
		sumLow %= 6;
		if (sumLow == 0)
		{
			sumLow = 6;
		}
		value = (sumHigh - 1) * 6 + sumLow - 1;
		// Values 10 to 35 map to 'A' to 'Z' (10+55 = 65); values 0 to 9 map to '0' to '9'.
		return (value >= 10) ? ((char)(value + 55)) : ((char)(value + 48));
	}

	/// <summary>
	/// Builds the module sequence with AddStartStopChar in a fixed order: optional start, then data
	/// patterns, optional check pattern, then optional stop. Characters that are neither digits nor
	/// uppercase letters add no pattern.
	/// </summary>
	protected void EncodeData()
	{
		if (this.GetStartStop())
		{
			base.AddStartStopChar('A');
		}
		string text = string.Empty;
		for (int i = 0; i < this.GetText().Length; i++)
		{
			if (UnitConverter2.IsDigit(this.GetText()[i]) || UnitConverter2.IsUpperLetter(this.GetText()[i]))
			{
				text = (string)this.patterns[this.GetText()[i]];
				for (int j = 0; j < text.Length; j++)
				{
					base.AddStartStopChar(text[j]);
				}
			}
		}
		if (base.GetShowText())
		{
			// Any failure here, from the check computation or the pattern lookup, is rethrown as
			// BarcodeException 13000. SetTag keeps the check character so the label code below can
			// append it.
			try
			{
				char c = this.ComputeCheckDigit();
				string text2 = (string)this.patterns[c];
				for (int k = 0; k < text2.Length; k++)
				{
					base.AddStartStopChar(text2[k]);
				}
				base.SetTag(c);
			}
			catch
			{
				throw new BarcodeException(13000);
			}
		}
		if (this.GetStartStop())
		{
			base.AddStartStopChar('F');
		}
		if (base.GetHumanReadable())
		{
			// The check character is shown in the label only when both ShowText and ShowChecksum
			// are on. With ShowText off, no check pattern or tag was produced.
			if (base.GetShowText() && base.GetShowChecksum())
			{
				base.SetLabel(this.GetText() + base.GetTag().ToString());
				return;
			}
			base.SetLabel(this.GetText());
		}
	}

	/// <summary>
	/// Maps each of '0' to '9' and 'A' to 'Z' to its pattern string. EncodeData looks them up with
	/// the same char keys.
	/// </summary>
	private void InitPatterns()
	{
		this.patterns = new Hashtable();
		this.patterns.Add('0', ResourceStrings.LookupString(641614401));
		this.patterns.Add('1', ResourceStrings.LookupString(641614260));
		this.patterns.Add('2', ResourceStrings.LookupString(641614271));
		this.patterns.Add('3', ResourceStrings.LookupString(641614242));
		this.patterns.Add('4', ResourceStrings.LookupString(641614229));
		this.patterns.Add('5', ResourceStrings.LookupString(641614232));
		this.patterns.Add('6', ResourceStrings.LookupString(641614211));
		this.patterns.Add('7', ResourceStrings.LookupString(641614326));
		this.patterns.Add('8', ResourceStrings.LookupString(641614329));
		this.patterns.Add('9', ResourceStrings.LookupString(641614316));
		this.patterns.Add('A', ResourceStrings.LookupString(641614295));
		this.patterns.Add('B', ResourceStrings.LookupString(641614298));
		this.patterns.Add('C', ResourceStrings.LookupString(641614285));
		this.patterns.Add('D', ResourceStrings.LookupString(641614128));
		this.patterns.Add('E', ResourceStrings.LookupString(641614139));
		this.patterns.Add('F', ResourceStrings.LookupString(641614126));
		this.patterns.Add('G', ResourceStrings.LookupString(641614097));
		this.patterns.Add('H', ResourceStrings.LookupString(641614084));
		this.patterns.Add('I', ResourceStrings.LookupString(641614095));
		this.patterns.Add('J', ResourceStrings.LookupString(641614194));
		this.patterns.Add('K', ResourceStrings.LookupString(641614181));
		this.patterns.Add('L', ResourceStrings.LookupString(641614184));
		this.patterns.Add('M', ResourceStrings.LookupString(641614163));
		this.patterns.Add('N', ResourceStrings.LookupString(641614150));
		this.patterns.Add('O', ResourceStrings.LookupString(641614153));
		this.patterns.Add('P', ResourceStrings.LookupString(641614012));
		this.patterns.Add('Q', ResourceStrings.LookupString(641613991));
		this.patterns.Add('R', ResourceStrings.LookupString(641613994));
		this.patterns.Add('S', ResourceStrings.LookupString(641613981));
		this.patterns.Add('T', ResourceStrings.LookupString(641613952));
		this.patterns.Add('U', ResourceStrings.LookupString(641613963));
		this.patterns.Add('V', ResourceStrings.LookupString(641614078));
		this.patterns.Add('W', ResourceStrings.LookupString(641614049));
		this.patterns.Add('X', ResourceStrings.LookupString(641614036));
		this.patterns.Add('Y', ResourceStrings.LookupString(641614047));
		this.patterns.Add('Z', ResourceStrings.LookupString(641614018));
	}
}

/// <summary>
/// Reed-Solomon parity over GF(2^m). Call InitField first, then BuildGenerator, then AppendParity;
/// each step relies on tables or coefficients that the previous one fills.
/// </summary>
internal sealed class ReedSolomonEncoder
{
	private int fieldSize;

	private int[] logTable;

	private int[] expTable;

	private int[] generator;

	private int parityCount;

	/// <summary>
	/// poly must include its top bit. Example: 301 stops the loop with highBit 512 and bits 9, then
	/// backs off to 256 and 8, so fieldSize is 255. expTable[i] holds alpha^i, and logTable inverts
	/// it. logTable[0] is never set, so callers skip zero values before taking a log.
	/// </summary>
	internal void InitField(int poly)
	{
		int highBit = 1;
		int bits = 0;
		while (highBit <= poly)
		{
			bits++;
			highBit <<= 1;
		}
		highBit >>= 1;
		bits--;
		this.fieldSize = (1 << bits) - 1;
		this.logTable = new int[this.fieldSize + 1];
		this.expTable = new int[this.fieldSize];
		int element = 1;
		for (int i = 0; i < this.fieldSize; i++)
		{
			this.expTable[i] = element;
			this.logTable[element] = i;
			element <<= 1;
			if ((element & highBit) != 0)
			{
				element ^= poly;
			}
		}
	}

	/// <summary>
	/// Multiplies out the product of (x + alpha^k) for k = index to index+count-1. generator[0] is
	/// the constant term and generator[count] is the leading 1. Addition in the field is XOR.
	/// </summary>
	internal void BuildGenerator(int count, int index)
	{
		this.parityCount = count;
		this.generator = new int[this.parityCount + 1];
		this.generator[0] = 1;
		for (int i = 1; i <= this.parityCount; i++)
		{
			this.generator[i] = 1;
			for (int j = i - 1; j > 0; j--)
			{
				if (this.generator[j] != 0)
				{
					this.generator[j] = this.expTable[(this.logTable[this.generator[j]] + index) % this.fieldSize];
				}
				// Shifting the lower coefficient in completes the multiply-by-x half of the step.
				this.generator[j] ^= this.generator[j - 1];
			}
			this.generator[0] = this.expTable[(this.logTable[this.generator[0]] + index) % this.fieldSize];
			index++;
		}
	}

	/// <summary>
	/// Divides the first length symbols by the generator, using array as a remainder register with
	/// the highest term at parityCount-1. The remainder is then reversed and written at
	/// data[length]. data needs room for length+parityCount entries.
	/// </summary>
	internal void AppendParity(ref int[] data, int length)
	{
		int[] array = new int[this.parityCount];
		for (int i = 0; i < length; i++)
		{
			int feedback = array[this.parityCount - 1] ^ data[i];
			for (int j = this.parityCount - 1; j > 0; j--)
			{
				if (feedback != 0 && this.generator[j] != 0)
				{
					array[j] = (array[j - 1] ^ this.expTable[(this.logTable[feedback] + this.logTable[this.generator[j]]) % this.fieldSize]);
				}
				else
				{
					array[j] = array[j - 1];
				}
			}
			if (feedback != 0 && this.generator[0] != 0)
			{
				array[0] = this.expTable[(this.logTable[feedback] + this.logTable[this.generator[0]]) % this.fieldSize];
			}
			else
			{
				array[0] = 0;
			}
		}
		Array.Reverse(array);
		Array.Copy(array, 0, data, length, this.parityCount);
	}
}
/// <summary>
/// Uppercased input is validated and kept in this.data. The encoded string and the label are built
/// from it, while base.SetData receives the marked-up string.
/// </summary>
internal sealed class ExtendedDigitBarcode : BarcodeSymbol
{
	private string data = string.Empty;

	public ExtendedDigitBarcode()
	{
	}

	internal static string validCharsetExtended = ResourceStrings.LookupString(641611897);

	public override string GetData()
	{
		return base.GetData();
	}

	public override void SetData(string value)
	{
		// The uppercased copy is what gets encoded; base.SetData below still gets the value as
		// passed.
		this.data = value.ToUpperInvariant();
		if (!BarcodeBase3.MatchesPattern(this.data, ExtendedDigitBarcode.validCharsetExtended))
		{
			throw new BarcodeException(11000);
		}
		base.SetData(value);
	}

	protected override void EncodeData()
	{
		base.SetShowText(true);
		char c = 'É';
		char c2 = 'Ë';
		base.SetCodeSet(Code128.Auto);
		// Marker characters are inserted after the first 8 and the first 11 characters. The data
		// needs at least 11 characters here and 24 for the label substring.
		base.SetData(string.Concat(new string[]
		{
			c2.ToString(),
			this.data.Substring(0, 8),
			c.ToString(),
			this.data.Substring(8, 3),
			c2.ToString(),
			this.data.Substring(11)
		}));
		base.EncodeData();
		if (base.GetHumanReadable())
		{
			base.SetLabel(ResourceStrings.LookupString(641611854) + this.data.Substring(8, 16));
		}
	}

	/// <summary>
	/// Accepts 23 characters (the first 8 are dropped) or 15. Each character maps to one digit: 'A'
	/// to 'E' give 5 to 9, 'F' to 'O' and 'P' to 'Y' give 0 to 9, and 'Z' gives 0. The result is
	/// the EAN-13 check digit of those 15 digits.
	/// </summary>
	internal static int ParseDigits(string value)
	{
		string text;
		if (value.Length == 23)
		{
			text = value.Substring(8);
		}
		else
		{
			if (value.Length != 15)
			{
				throw new BarcodeException(13000);
			}
			text = value;
		}
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = 0; i < text.Length; i++)
		{
			if (text[i] >= '0' && text[i] <= '9')
			{
				stringBuilder.Append(text[i]);
			}
			else if (text[i] >= 'A' && text[i] <= 'E')
			{
				stringBuilder.Append((byte)text[i] - 60);
			}
			else if (text[i] >= 'F' && text[i] <= 'O')
			{
				stringBuilder.Append((byte)text[i] - 70);
			}
			else if (text[i] >= 'P' && text[i] <= 'Y')
			{
				stringBuilder.Append((byte)text[i] - 80);
			}
			else
			{
				if (text[i] != 'Z')
				{
					throw new BarcodeException(13000);
				}
				stringBuilder.Append('0');
			}
		}
		return BarcodeBase3.GetEan13CheckDigit(stringBuilder.ToString());
	}
}

/// <summary>
/// Keeps the unprefixed text for the label and encodes it with a leading marker character.
/// </summary>
internal sealed class PrefixedDataBarcode : Gs1128Barcode2
{
	private string text = string.Empty;

	public PrefixedDataBarcode()
	{
	}

	internal static string validCharsetPrefixed = ResourceStrings.LookupString(641633190);

	public override string GetText()
	{
		return base.GetText();
	}

	public override void SetText(string value)
	{
		this.text = value;
		if (!BarcodeBase3.MatchesPattern(this.text, PrefixedDataBarcode.validCharsetPrefixed))
		{
			throw new BarcodeException(11000);
		}
		base.SetText(value);
	}

	protected override void EncodeBars()
	{
		base.SetShowText(true);
		char value = 'Ó';
		// base.SetText skips this class's validation and leaves this.text unprefixed, so the label
		// below shows the text without the marker.
		base.SetText(value.ToString() + this.text);
		base.EncodeBars();
		if (base.GetHumanReadable())
		{
			base.SetLabel(this.text);
		}
	}
}

internal sealed class DigitCheckedBarcode : BarcodeEncoderBase
{
	public override bool IsValid(string value)
	{
		return Regex.IsMatch(value, ResourceStrings.LookupString(641606777));
	}

	/// <summary>
	/// Returns the first character of the string form of the mod-7 check value of the current text.
	/// </summary>
	protected internal override char ComputeCheckDigit()
	{
		return BarcodeBase3.GetMod7CheckDigit(this.GetText()).ToString()[0];
	}
}
