/*
 * Accepts only data of at least 28 characters whose first character's low byte is 32 to 127 and
 * whose remaining characters match a looked-up pattern. When human-readable text is on, Encode
 * rebuilds the label from every character after the first and adds a check character.
 */
using System.Text;

namespace Neodynamic.SDK.BarcodeCore;

internal sealed class Code128Barcode : BarcodeSymbol {
	private string rawData = string.Empty;

	public Code128Barcode() {
		SetShowText(true);
		SetCharacterSet(Code128.Auto);
	}

	public override string GetData() {
		return base.GetData();
	}

	public override void SetData(string value) {
		if (value == null) {
			throw new BarcodeException(11000);
		}
		if (value.Length < 28) {
			throw new BarcodeException(11000);
		}
		if ((byte)value[0] < 32 || (byte)value[0] > 127) {
			throw new BarcodeException(11000);
		}
		if (BarcodeBase3.MatchesPattern(value.Substring(1), ResourceStrings.LookupString(641604523))) {
			rawData = value;
			base.SetData(value);
			return;
		}
		throw new BarcodeException(11000);
	}

	protected override void Encode() {
		base.Encode();
		if (GetHumanReadable()) {
			// The running check value starts at 36. For each character, its index in the alphabet
			// string is added, reduced by 36 if above 36, doubled, and reduced by 37 if 37 or
			// more.
			int num = 36;
			int num2 = num;
			string text = ResourceStrings.LookupString(641604482);
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 1; i < rawData.Length; i++) {
				stringBuilder.Append(rawData[i]);
				num2 += text.IndexOf(rawData[i]);
				if (num2 > num) {
					num2 -= num;
				}
				num2 *= 2;
				if (num2 >= num + 1) {
					num2 -= num + 1;
				}
				// A space follows the characters at these positions, so the label splits into
				// fixed groups.
				switch (i) {
				case 4:
				case 7:
				case 11:
				case 15:
				case 19:
				case 21:
				case 24:
				case 27:
					stringBuilder.Append(' ');
					break;
				}
			}
			// The check index is 37 minus the running value, with 36 folded to 0.
			num2 = num + 1 - num2;
			if (num2 == num) {
				num2 = 0;
			}
			stringBuilder.Append(text[num2]);
			SetLabel(stringBuilder.ToString());
		}
	}
}
