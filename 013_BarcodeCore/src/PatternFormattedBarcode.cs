/*
 * Stores content that matches a lookup pattern with its separator string removed, and rebuilds a
 * grouped label when encoding. The constructor turns text off and sets a wide ratio of 3 and a bar
 * height of 0.2.
 */
using System;
using System.Text.RegularExpressions;

internal sealed class PatternFormattedBarcode : BarcodeEncoderBase
{
	public PatternFormattedBarcode()
	{
		SetShowText(false);
		SetWideRatio(3d);
		SetBarHeight(0.2);
	}

	public override string GetContent()
	{
		return base.GetContent();
	}

	public override void SetContent(string value)
	{
		if (Regex.IsMatch(value, ResourceStrings.LookupString(641625115)))
		{
			string digits = value.Replace(ResourceStrings.LookupString(641609813), string.Empty);
			base.SetContent(digits);
			return;
		}
		throw new Neodynamic.SDK.BarcodeCore.BarcodeException(11000);
	}

	protected override void Encode()
	{
		base.Encode();
		if (GetHumanReadable())
		{
			// The label puts the stripped separator back between groups of 5, 6, 6 and 2
			// characters, so the stored content needs at least 19 characters or Substring throws.
			SetLabel(ResourceStrings.LookupString(641625192) + GetContent().Substring(0, 5) + ResourceStrings.LookupString(641609813) + GetContent().Substring(5, 6) + ResourceStrings.LookupString(641609813) + GetContent().Substring(11, 6) + ResourceStrings.LookupString(641609813) + GetContent().Substring(17, 2));
		}
	}
}
