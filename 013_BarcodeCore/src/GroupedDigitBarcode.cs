/*
 * Encodes text that matches dataPattern, appending a computed check digit when the text has 21
 * characters, and labels the result in groups of seven.
 */
using System.Text.RegularExpressions;

internal sealed class GroupedDigitBarcode : Gs1128Barcode2
{
	public override bool ValidateData(string value)
	{
		return Regex.IsMatch(value, dataPattern);
	}

	protected override void EncodeBars()
	{
		string original = GetText();
		if (GetText().Length == 21)
		{
			int checkDigit = BarcodeBase3.GetEan13CheckDigit(GetText().Substring(7));
			base.SetText(GetText() + checkDigit.ToString());
		}
		else
		{
			base.SetText(GetText());
		}
		base.EncodeBars();
		// Restoring the caller's text keeps the check digit out of GetText and out of the label
		// built below.
		base.SetText(original);
		if (GetHumanReadable())
		{
			ExpandedText = string.Format(ResourceStrings.LookupString(641601735), new object[] { base.GetText().Substring(0, 7), base.GetText().Substring(7, 7), base.GetText().Substring(14) });
			SetLabel(ExpandedText);
		}
	}

	private static string dataPattern = ResourceStrings.LookupString(641601763);
}
