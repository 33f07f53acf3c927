/*
 * Encodes a digit string, padded to 13 places, as a linear symbol of four data characters. The
 * number is optionally prefixed when a composite part is linked, then split into two halves, each
 * half into an outer and an inner value. Each value becomes a group plus two combinatorial ranks
 * that are turned into bar and space widths, and a checksum modulo 79 selects two check
 * characters. CreateBars splits the text at '|', validates both parts and calls Encode. Encode
 * draws the linear bars and, when CompositeType is 1 or 2, stacks a composite above them with a
 * separator row between the two.
 */
using System.Text;

namespace Neodynamic.SDK.BarcodeCore;

internal class DataBar14 : BarcodeBase3 {
	protected internal bool HasCompositeLink;

	private bool linkageEnabled;

	protected internal short CompositeType;

	/// <summary>
	/// Outer value tables, one entry per group matching GetOuterGroup's ranges: first value of the
	/// group, even-side divisor, module totals for the odd and even widths, and the widest element
	/// allowed on each side. Example: 200 falls in group 1, so (200-161)/10 = 3 ranks the odd
	/// widths and (200-161)%10 = 9 ranks the even widths.
	/// </summary>
	protected int[] OuterGroupStarts = new int[5] { 0, 161, 961, 2015, 2715 };

	protected int[] OuterGroupModulus = new int[5] { 1, 10, 34, 70, 126 };

	protected int[] OuterGroupOddWidths = new int[5] { 12, 10, 8, 6, 4 };

	protected int[] OuterGroupEvenWidths = new int[5] { 4, 6, 8, 10, 12 };

	protected int[] OuterGroupOddMax = new int[5] { 8, 6, 4, 3, 1 };

	protected int[] OuterGroupEvenMax = new int[5] { 1, 3, 5, 6, 8 };

	/// <summary>
	/// Inner value tables for values 0 to 1596, read like the outer ones, except that EncodeGroup
	/// feeds the remainder to the odd side and the quotient to the even side.
	/// </summary>
	protected int[] InnerGroupStarts = new int[4] { 0, 336, 1036, 1516 };

	protected int[] InnerGroupModulus = new int[4] { 4, 20, 48, 81 };

	protected int[] InnerGroupOddWidths = new int[4] { 5, 7, 9, 11 };

	protected int[] InnerGroupEvenWidths = new int[4] { 10, 8, 6, 4 };

	protected int[] InnerGroupOddMax = new int[4] { 2, 4, 6, 8 };

	protected int[] InnerGroupEvenMax = new int[4] { 7, 5, 3, 1 };

	private static string dataPattern = ResourceStrings.LookupString(641603493);

	/// <summary>
	/// Nine looked-up width strings; the two check characters are picked by the base-9 digits of
	/// the adjusted checksum.
	/// </summary>
	protected string[] CheckCharacters = new string[9]
	{
		ResourceStrings.LookupString(641601553),
		ResourceStrings.LookupString(641601541),
		ResourceStrings.LookupString(641601545),
		ResourceStrings.LookupString(641601661),
		ResourceStrings.LookupString(641601633),
		ResourceStrings.LookupString(641601621),
		ResourceStrings.LookupString(641601625),
		ResourceStrings.LookupString(641601613),
		ResourceStrings.LookupString(641603505)
	};

	/// <summary>
	/// Each weight is three times the one before it modulo 79, running across the rows (27·3 = 81 →
	/// 2, 54·3 = 162 → 4). Row i weights the eight widths of data character i+1.
	/// </summary>
	protected int[,] ChecksumWeights = new int[4, 8]
	{
		{ 1, 3, 9, 27, 2, 6, 18, 54 },
		{ 4, 12, 36, 29, 8, 24, 72, 58 },
		{ 16, 48, 65, 37, 32, 17, 51, 74 },
		{ 64, 34, 23, 69, 49, 68, 46, 59 }
	};

	/// <summary>
	/// Width strings of the data and check characters, overwritten on each ConvertToCharacters
	/// call.
	/// </summary>
	protected string GroupOneEncoding = string.Empty;

	protected string GroupTwoEncoding = string.Empty;

	protected string GroupThreeEncoding = string.Empty;

	protected string GroupFourEncoding = string.Empty;

	protected string LeftCheckCharacter = string.Empty;

	protected string RightCheckCharacter = string.Empty;

	/// <summary>
	/// Text after the first '|', set by CreateBars and passed to the composite encoder.
	/// </summary>
	protected string CompositeText = string.Empty;

	/// <summary>
	/// Passed to the composite encoder as its segment count or compaction mode; in Encode it also
	/// chooses the separator rule for level 3 or 4.
	/// </summary>
	protected virtual short GetCodeLevel() {
		return 4;
	}

	/// <summary>
	/// True only while a composite type is set and has not been cleared by CreateBars.
	/// </summary>
	public override bool IsValid() {
		return CompositeType > 0;
	}

	public bool GetLinkageEnabled() {
		return linkageEnabled;
	}

	public void SetLinkageEnabled(bool value) {
		linkageEnabled = value;
	}

	/// <summary>
	/// Elements per side of a character; ComputeWidths sizes its result from this.
	/// </summary>
	protected virtual int GetDataCharCount() {
		return 4;
	}

	internal override void CreateBars() {
		if (GetText() == null || GetText().Length == 0) {
			throw new BarcodeException(10000);
		}
		// The split happens once, so any later '|' stays in the composite part. The linear part
		// replaces the stored text before it is checked.
		string[] array = GetText().Split(new char[] { '|' }, 2);
		base.SetText(array[0]);
		CompositeText = ((array.Length > 1) ? array[1] : string.Empty);
		if (!BarcodeBase3.MatchesPattern(GetText(), dataPattern)) {
			throw new BarcodeException(11000);
		}
		// Linked composite data gets Gs1128Barcode2's full data validation, otherwise only a
		// character set check. With no composite data, CompositeType is cleared so Encode skips
		// the composite step.
		if (CompositeText.Length > 0) {
			if (GetLinkageEnabled()) {
				Gs1128Barcode2.ValidateGs1Data(CompositeText);
			} else if (!Gs1128Barcode2.IsValidCharacterSet(CompositeText)) {
				throw new BarcodeException(11001);
			}
		} else {
			CompositeType = 0;
		}
		base.CreateBars();
		Encode();
	}

	protected virtual void Encode() {
		HasCompositeLink = CompositeType > 0;
		string arg;
		if (HasCompositeLink) {
			// With a composite linked, a looked-up prefix goes before the 13-digit padded text,
			// making arg one character longer; the label step below drops it again.
			arg = string.Concat(ResourceStrings.LookupString(641613590), GetText().PadLeft(13, '0'));
		} else {
			arg = GetText().PadLeft(13, '0');
		}
		long a = long.Parse(arg);
		string text = ConvertToCharacters(a);
		StringBuilder stringBuilder = new StringBuilder();
		bool flag = false;
		int length = text.Length;
		SetCursorX(-GetModuleWidth());
		for (int i = 0; i < length; i++) {
			// With zero bearing, AddPattern draws every element. Otherwise only bar elements
			// become boxes widened by the bearing, and spaces just move the cursor.
			if (GetBearing() == 0.0) {
				AddPattern(text.Substring(i, 1), flag ? ResourceStrings.LookupString(641613598) : ResourceStrings.LookupString(641603478));
			} else {
				if (flag) {
					bars.GetShapes().Add(new BoundingBox(GetCursorX(), 0.0, (double)((byte)text[i] - 48) * GetModuleWidth() + GetBearing(), GetBarHeight()));
				}
				SetCursorX(GetCursorX() + (double)((byte)text[i] - 48) * GetModuleWidth());
			}
			// Records each element expanded to its width in modules, bars padded with '1' and
			// spaces with '0'; the separator row reads this later.
			stringBuilder.Append(flag ? ResourceStrings.LookupString(641613590).PadRight((byte)text[i] - 48, '1') : ResourceStrings.LookupString(641607822).PadRight((byte)text[i] - 48, '0'));
			flag = !flag;
		}
		if (GetHumanReadable()) {
			int num = 0;
			// A 14-character arg carries the composite prefix, so the label skips it and appends
			// GetEan13CheckDigit's digit for the 13 digits.
			if (arg.Length == 14) {
				num = 1;
			}
			string text2 = arg.Substring(num, 13);
			SetLabel(string.Concat(ResourceStrings.LookupString(641603486), text2, BarcodeBase3.GetEan13CheckDigit(text2)));
		}
		if (CompositeType <= 0) {
			return;
		}
		BarcodeBase3 composite = null;
		// Type 1 tries BitPatternEncoder; any exception there switches to type 2, so
		// MicroPdf417Encoder serves as the fallback with the same text and sizes.
		if (CompositeType == 1) {
			try {
				composite = new BitPatternEncoder();
				((BitPatternEncoder)composite).segmentCount = GetCodeLevel();
				composite.SetText(CompositeText);
				composite.SetModuleWidth(GetModuleWidth());
				composite.SetWideRatio(GetWideRatio());
				composite.CreateBars();
				if (composite.GetProperties().Count > 0) {
					foreach (object key in composite.GetProperties().Keys) {
						GetProperties().Add(key, composite.GetProperties()[key]);
					}
				}
			} catch {
				CompositeType = 2;
			}
		}
		if (CompositeType == 2) {
			composite = new MicroPdf417Encoder();
			((MicroPdf417Encoder)composite).CompactionMode = GetCodeLevel();
			composite.SetText(CompositeText);
			composite.SetModuleWidth(GetModuleWidth());
			composite.SetWideRatio(GetWideRatio());
			composite.CreateBars();
			if (composite.GetProperties().Count > 0) {
				foreach (object key2 in composite.GetProperties().Keys) {
					GetProperties().Add(key2, composite.GetProperties()[key2]);
				}
			}
		}
		if (composite.GetBars().GetShapes().Count <= 0) {
			return;
		}
		// The linear bars are moved aside so the composite is added first and the linear part is
		// re-added below it.
		ShapeBounds linear = new ShapeBounds();
		linear.GetShapes().AddRange(GetBars().GetShapes());
		GetBars().GetShapes().Clear();
		PointD compositeSize = composite.GetBars().GetSize();
		PointD linearSize = linear.GetSize();
		double num2 = 0.0;
		double num3 = 0.0;
		// The narrower symbol is shifted right so the two line up. If the linear part is wider,
		// the composite moves right by the difference less one module. Otherwise the linear part
		// moves right by the difference plus one module, or by one module when the widths are
		// equal. Example: linear 100, composite 90, module 1 → composite moves 9.
		if (linearSize.GetX() > compositeSize.GetX()) {
			num3 = linearSize.GetX() - compositeSize.GetX() - GetModuleWidth();
		} else if (linearSize.GetX() < compositeSize.GetX()) {
			num2 = compositeSize.GetX() - linearSize.GetX() + GetModuleWidth();
		} else {
			num2 = GetModuleWidth();
		}
		double num4 = compositeSize.GetY();
		if (num3 != 0.0) {
			int count = composite.GetBars().GetShapes().Count;
			for (int j = 0; j < count; j++) {
				BoundingBox box = composite.GetBars().GetShapes()[j];
				box.SetLeft(box.GetLeft() + num3);
				composite.GetBars().GetShapes()[j] = box;
			}
		}
		GetBars().GetShapes().AddRange(composite.GetBars().GetShapes());
		int count2 = linear.GetShapes().Count;
		for (int k = 0; k < count2; k++) {
			BoundingBox box = linear.GetShapes()[k];
			box.SetLeft(box.GetLeft() + num2);
			// The linear part is lowered by the composite height plus one module, leaving a
			// one-module row at num4 for the separator.
			box.SetTop(box.GetTop() + (num4 + GetModuleWidth()));
			linear.GetShapes()[k] = box;
		}
		GetBars().GetShapes().AddRange(linear.GetShapes());
		// The separator starts three modules in from the linear offset and skips four pattern
		// modules at each end.
		double num5 = num2 + 3.0 * GetModuleWidth();
		for (int l = 4; l < stringBuilder.Length - 4; l++) {
			// Level 3 fills a module square wherever the linear pattern has a space. Level 4 does
			// the same, except at pattern positions 18–32 and 65–77, where runs of spaces are
			// filled on alternate modules, starting with a filled module right after a bar.
			if (GetCodeLevel() == 3) {
				if (stringBuilder[l] == '0') {
					GetBars().GetShapes().Add(new BoundingBox(num5, num4, GetModuleWidth(), GetModuleWidth(), true));
				}
			} else if (GetCodeLevel() == 4) {
				if (l <= 17 && stringBuilder[l] == '0') {
					GetBars().GetShapes().Add(new BoundingBox(num5, num4, GetModuleWidth(), GetModuleWidth(), true));
				} else if (l > 17 && l <= 32) {
					if (stringBuilder[l] == '0' && stringBuilder[l - 1] == '1') {
						flag = true;
					}
					if (stringBuilder[l] == '0' && flag) {
						GetBars().GetShapes().Add(new BoundingBox(num5, num4, GetModuleWidth(), GetModuleWidth(), true));
					}
					if (stringBuilder[l] == '0') {
						flag = !flag;
					}
				} else if (l > 32 && l <= 64 && stringBuilder[l] == '0') {
					GetBars().GetShapes().Add(new BoundingBox(num5, num4, GetModuleWidth(), GetModuleWidth(), true));
				} else if (l > 64 && l <= 77) {
					if (stringBuilder[l] == '0' && stringBuilder[l - 1] == '1') {
						flag = true;
					}
					if (stringBuilder[l] == '0' && flag) {
						GetBars().GetShapes().Add(new BoundingBox(num5, num4, GetModuleWidth(), GetModuleWidth(), true));
					}
					if (stringBuilder[l] == '0') {
						flag = !flag;
					}
				} else if (l > 77 && stringBuilder[l] == '0') {
					GetBars().GetShapes().Add(new BoundingBox(num5, num4, GetModuleWidth(), GetModuleWidth(), true));
				}
			}
			num5 += GetModuleWidth();
		}
	}

	/// <summary>
	/// Splits the value into halves by 4537077, then each half into an outer value (quotient by
	/// 1597) and an inner value (remainder). Example: 4537078 gives left 1 and right 1, so
	/// leftOuter 0, leftInner 1, rightOuter 0, rightInner 1. A value outside every group raises
	/// BarcodeException 11000.
	/// </summary>
	protected virtual string ConvertToCharacters(long a) {
		long left = a / 4537077;
		long right = a % 4537077;
		int leftOuter = (int)(left / 1597);
		int leftInner = (int)(left % 1597);
		int rightOuter = (int)(right / 1597);
		int rightInner = (int)(right % 1597);
		int num8 = GetOuterGroup(leftOuter);
		int num9 = GetInnerGroup(leftInner);
		int num10 = GetOuterGroup(rightOuter);
		int num11 = GetInnerGroup(rightInner);
		if (num8 == -1 || num9 == -1 || num10 == -1 || num11 == -1) {
			throw new BarcodeException(11000);
		}
		int num12 = (leftOuter - OuterGroupStarts[num8]) / OuterGroupModulus[num8];
		int num13 = (leftOuter - OuterGroupStarts[num8]) % OuterGroupModulus[num8];
		int num14 = (rightOuter - OuterGroupStarts[num10]) / OuterGroupModulus[num10];
		int num15 = (rightOuter - OuterGroupStarts[num10]) % OuterGroupModulus[num10];
		int num16 = (leftInner - InnerGroupStarts[num9]) / InnerGroupModulus[num9];
		int num17 = (leftInner - InnerGroupStarts[num9]) % InnerGroupModulus[num9];
		int num18 = (rightInner - InnerGroupStarts[num11]) / InnerGroupModulus[num11];
		int num19 = (rightInner - InnerGroupStarts[num11]) % InnerGroupModulus[num11];
		GroupOneEncoding = EncodeGroup(1, num8, num12, num13);
		GroupTwoEncoding = EncodeGroup(2, num9, num17, num16);
		GroupThreeEncoding = EncodeGroup(3, num10, num14, num15);
		GroupFourEncoding = EncodeGroup(4, num11, num19, num18);
		int num20 = CalculateChecksum(new string[4] { GroupOneEncoding, GroupTwoEncoding, GroupThreeEncoding, GroupFourEncoding });
		// The checksum range 0–78 is stretched to 0–80 by skipping 8 and 72, then split into two
		// base-9 digits. Example: 71 becomes 72, then 73, giving check characters 8 and 1; 78
		// becomes 80, giving 8 and 8.
		if (num20 >= 8) {
			num20++;
		}
		if (num20 >= 72) {
			num20++;
		}
		int num21 = num20 / 9;
		int num22 = num20 % 9;
		LeftCheckCharacter = CheckCharacters[num21];
		RightCheckCharacter = CheckCharacters[num22];
		// Order: looked-up end string, character 1, left check, character 2 reversed, character 4,
		// right check reversed, character 3 reversed, end string again.
		StringBuilder stringBuilder = new StringBuilder(ResourceStrings.LookupString(641605232));
		stringBuilder.Append(GroupOneEncoding);
		stringBuilder.Append(LeftCheckCharacter);
		stringBuilder.Append(UnitConverter2.Reverse(GroupTwoEncoding));
		stringBuilder.Append(GroupFourEncoding);
		stringBuilder.Append(UnitConverter2.Reverse(RightCheckCharacter));
		stringBuilder.Append(UnitConverter2.Reverse(GroupThreeEncoding));
		stringBuilder.Append(ResourceStrings.LookupString(641605232));
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Group index for outer values 0–2840, or -1 otherwise; the bounds agree with
	/// OuterGroupStarts.
	/// </summary>
	protected int GetOuterGroup(int value) {
		if (value >= 0 && value <= 160) {
			return 0;
		}
		if (value >= 161 && value <= 960) {
			return 1;
		}
		if (value >= 961 && value <= 2014) {
			return 2;
		}
		if (value >= 2015 && value <= 2714) {
			return 3;
		}
		if (value >= 2715 && value <= 2840) {
			return 4;
		}
		return -1;
	}

	/// <summary>
	/// Group index for inner values 0–1596, or -1 otherwise; the bounds agree with
	/// InnerGroupStarts.
	/// </summary>
	protected int GetInnerGroup(int value) {
		if (value >= 0 && value <= 335) {
			return 0;
		}
		if (value >= 336 && value <= 1035) {
			return 1;
		}
		if (value >= 1036 && value <= 1515) {
			return 2;
		}
		if (value >= 1516 && value <= 1596) {
			return 3;
		}
		return -1;
	}

	/// <summary>
	/// Computes n choose k by multiplying from n down to just above the larger of k and n-k,
	/// dividing by 1, 2 and so on while the result stays exact. Example C(5,2): 5/1 = 5, then 5·4/2
	/// = 10.
	/// </summary>
	protected int Combinations(int n, int k) {
		int num;
		int num2;
		if (n - k > k) {
			num = k;
			num2 = n - k;
		} else {
			num = n - k;
			num2 = k;
		}
		int num3 = 1;
		int num4 = 1;
		for (int num5 = n; num5 > num2; num5--) {
			num3 *= num5;
			if (num4 <= num) {
				num3 /= num4;
				num4++;
			}
		}
		while (num4 <= num) {
			num3 /= num4;
			num4++;
		}
		return num3;
	}

	/// <summary>
	/// Turns a rank into element widths that sum to modules, fixing each width in turn by
	/// subtracting the number of patterns that start with a narrower width. Going by use, minWidth
	/// is the widest element allowed and maxWidth is a 0/1 flag: with 0, patterns lacking a
	/// one-module element are not counted. The last element takes whatever modules remain.
	/// </summary>
	protected int[] ComputeWidths(int value, int modules, int minWidth, int maxWidth) {
		int num = GetDataCharCount();
		int[] array = new int[num];
		int num2 = 0;
		int num3 = 0;
		while (num3 < num - 1) {
			int num4 = 1;
			// This bit marks that the current element is still one module wide; it is cleared once
			// the width grows.
			num2 |= 1 << num3;
			int num5;
			while (true) {
				num5 = Combinations(modules - num4 - 1, num - num3 - 2);
				if (maxWidth == 0 && num2 == 0 && modules - num4 - (num - num3 - 1) >= num - num3 - 1) {
					num5 -= Combinations(modules - num4 - (num - num3), num - num3 - 2);
				}
				if (num - num3 - 1 > 1) {
					int num6 = 0;
					for (int num7 = modules - num4 - (num - num3 - 2); num7 > minWidth; num7--) {
						num6 += Combinations(modules - num4 - num7 - 1, num - num3 - 3);
					}
					// Removes the patterns whose remaining elements would exceed the widest
					// allowed width.
					num5 -= num6 * (num - 1 - num3);
				} else if (modules - num4 > minWidth) {
					num5--;
				}
				value -= num5;
				if (value < 0) {
					break;
				}
				num4++;
				num2 &= ~(1 << num3);
			}
			value += num5;
			modules -= num4;
			array[num3] = num4;
			num3++;
		}
		array[num3] = modules;
		return array;
	}

	/// <summary>
	/// Interleaves odd and even widths into a digit string, odd first. Outer characters (sides 1
	/// and 3) require a one-module element only on the even side, and inner characters only on the
	/// odd side.
	/// </summary>
	protected virtual string EncodeGroup(int side, int table, int l, int v) {
		int[] sourceArray;
		int[] sourceArray2;
		if (side == 1 || side == 3) {
			sourceArray = ComputeWidths(l, OuterGroupOddWidths[table], OuterGroupOddMax[table], 1);
			sourceArray2 = ComputeWidths(v, OuterGroupEvenWidths[table], OuterGroupEvenMax[table], 0);
		} else {
			sourceArray = ComputeWidths(l, InnerGroupOddWidths[table], InnerGroupOddMax[table], 0);
			sourceArray2 = ComputeWidths(v, InnerGroupEvenWidths[table], InnerGroupEvenMax[table], 1);
		}
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = 0; i < sourceArray.Length; i++) {
			stringBuilder.Append(sourceArray[i].ToString());
			stringBuilder.Append(sourceArray2[i].ToString());
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Weighted sum of the first eight width digits of each of the four characters, reduced modulo
	/// 79.
	/// </summary>
	protected virtual int CalculateChecksum(string[] messages) {
		int num = 0;
		for (int i = 0; i < 4; i++) {
			for (int j = 0; j < 8; j++) {
				num += ToDigitValue(messages[i][j]) * ChecksumWeights[i, j];
			}
		}
		return num % 79;
	}

	protected int ToDigitValue(char c) {
		return c - 48;
	}

	/// <summary>
	/// Expands a width string into modules, each width becoming a run padded with '1' or '0'. The
	/// runs alternate, beginning with '1' when start is true.
	/// </summary>
	protected string ExpandPattern(string codewords, bool start) {
		StringBuilder stringBuilder = new StringBuilder();
		int length = codewords.Length;
		bool flag = start;
		for (int i = 0; i < length; i++) {
			if (flag) {
				stringBuilder.Append(ResourceStrings.LookupString(641613590).PadRight(ToDigitValue(codewords[i]), '1'));
			} else {
				stringBuilder.Append(ResourceStrings.LookupString(641607822).PadRight(ToDigitValue(codewords[i]), '0'));
			}
			flag = !flag;
		}
		return stringBuilder.ToString();
	}
}
