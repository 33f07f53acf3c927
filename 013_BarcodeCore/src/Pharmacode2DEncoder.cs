/*
 * Validates the text, throwing BarcodeException 10000 when it is null or empty and 11000 when it
 * fails the stored pattern, then runs base.CreateBars and EncodeData.
 */
using Neodynamic.SDK.BarcodeCore;

internal sealed partial class Pharmacode2DEncoder : BarcodeBase3
{
	private static string validationPattern = ResourceStrings.LookupString(641613934);

	internal override void CreateBars()
	{
		if (GetText() == null || GetText().Length == 0)
		{
			throw new BarcodeException(10000);
		}
		if (!BarcodeBase3.MatchesPattern(GetText(), validationPattern))
		{
			throw new BarcodeException(11000);
		}
		base.CreateBars();
		EncodeData();
	}
}
