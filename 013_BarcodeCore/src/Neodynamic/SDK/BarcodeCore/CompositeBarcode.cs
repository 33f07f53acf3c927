/*
 * Wraps a base symbol whose text is normalized by a check-in-parentheses step and accepted only if
 * it matches one of three looked-up patterns. At layout, the normalized data is rewritten into a
 * string that starts with '+' and ends with a computed check character. That string goes to the
 * base class before its own layout runs. Human-readable text is then wrapped in a looked-up
 * delimiter on both sides, and showText2 chooses between a normalized label and a verbatim one.
 */
using System.Text;

namespace Neodynamic.SDK.BarcodeCore;

internal sealed class CompositeBarcode : Code128Barcode2 {
	private bool showText2 = true;

	private string normalizedData = string.Empty;

	public bool GetShowText2() {
		return showText2;
	}

	public void SetShowText2(bool value) {
		showText2 = value;
	}

	public override string GetText() {
		return base.GetText();
	}

	public override void SetText(string value) {
		// The earlier value is kept so that a rejected input leaves the previous normalized data
		// in place for LayoutSymbols.
		string previous = normalizedData;
		normalizedData = Checksum.ApplyCheckInParens(value, ResourceStrings.LookupString(641608946));
		if (BarcodeBase3.MatchesPattern(normalizedData, ResourceStrings.LookupString(641600833)) || BarcodeBase3.MatchesPattern(normalizedData, ResourceStrings.LookupString(641600659)) || BarcodeBase3.MatchesPattern(normalizedData, ResourceStrings.LookupString(641600625))) {
			base.SetText(normalizedData);
			return;
		}
		normalizedData = previous;
		throw new BarcodeException(11000);
	}

	protected override void LayoutSymbols() {
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append('+');
		// Only data containing the looked-up marker is rewritten field by field; any other data is
		// copied unchanged.
		if (normalizedData.Contains(ResourceStrings.LookupString(641598269))) {
			int num = normalizedData.IndexOf(ResourceStrings.LookupString(641608931));
			string value;
			if (num != -1 && num != normalizedData.Length - 1) {
				value = normalizedData.Substring(num + 1);
				// Everything up to and including the split marker is copied as is, and only the
				// part after it is parsed into fields.
				stringBuilder.Append(normalizedData, 0, num + 1);
			} else {
				value = normalizedData;
			}
			// The remainder must hold at least three '#'-separated fields, because indexes 0 to 2
			// are read without any length check.
			string[] array = value.Split('#');
			string text = array[0];
			if (text != ResourceStrings.LookupString(641607822)) {
				stringBuilder.Append(ResourceStrings.LookupString(641598245));
				// A length digit precedes the first field: 8 for a two-character field and 9
				// otherwise.
				stringBuilder.Append((text.Length == 2) ? 8 : 9);
				stringBuilder.Append(text);
			}
			string text2 = array[1];
			if (text2 != ResourceStrings.LookupString(641607822)) {
				if (text == ResourceStrings.LookupString(641607822) && !array[2].StartsWith(ResourceStrings.LookupString(641609813))) {
					stringBuilder.Append(ResourceStrings.LookupString(641598245));
				}
				stringBuilder.Append(text2);
			}
			string text3 = array[2];
			string value2 = string.Empty;
			// A '/' after the first character splits off a suffix, which is appended after the
			// third field's encoding.
			if (text3.IndexOf('/') > 0) {
				value2 = text3.Substring(text3.IndexOf('/'));
				text3 = text3.Substring(0, text3.IndexOf('/'));
			}
			if (text3.StartsWith(ResourceStrings.LookupString(641609813))) {
				if (text3.Length == 2) {
					stringBuilder.Append(text3[1]);
				}
			} else {
				if (text == ResourceStrings.LookupString(641607822) && text2 == ResourceStrings.LookupString(641607822)) {
					stringBuilder.Append('$');
					if (text3.StartsWith(ResourceStrings.LookupString(641598254))) {
						stringBuilder.Append('+');
					}
				} else if (text3.StartsWith(ResourceStrings.LookupString(641598254))) {
					stringBuilder.Insert(stringBuilder.ToString().LastIndexOf(ResourceStrings.LookupString(641608893)) + 1, ResourceStrings.LookupString(641608946));
				}
				if (text3.StartsWith(ResourceStrings.LookupString(641598254))) {
					TextAppender.AppendFrom(stringBuilder, text3, 2);
				} else {
					stringBuilder.Append(text3);
				}
			}
			stringBuilder.Append(value2);
		} else {
			stringBuilder.Append(normalizedData);
		}
		stringBuilder.Append(Checksum.ComputeCheckChar(stringBuilder.ToString()));
		base.SetText(stringBuilder.ToString());
		base.LayoutSymbols();
		if (GetHumanReadable()) {
			base.SetText(ResourceStrings.LookupString(641606368) + base.GetText() + ResourceStrings.LookupString(641606368));
			if (showText2) {
				SetLabel(Checksum.NormalizeInput(base.GetText()));
			} else {
				SetLabel(base.GetText());
			}
		}
	}
}
