/*
 * Validates barcode data, then at encode time builds the full symbol text by adding a fixed
 * resource prefix and a computed check character. Encode always rebuilds from the code field that
 * SetText last accepted, so repeated Encode calls never stack prefixes or check characters.
 */
using Neodynamic.SDK.BarcodeCore;

internal sealed class CheckedBarcode : BarcodeEncoderBase
{
    public CheckedBarcode()
	{
	}
	public bool GetCheckDigitEnabled()
	{
		return this.checkDigitEnabled;
	}
	public void SetCheckDigitEnabled(bool value)
	{
		this.checkDigitEnabled = value;
	}
	public override string GetText()
	{
		return base.GetText();
	}
	/// <summary>
	/// The value is rewritten first and only then checked against four accepted patterns. On
	/// rejection the exception is thrown and code keeps its previous value.
	/// </summary>
	public override void SetText(string value)
	{
		// The same resource prefix that Encode prepends is given to ApplyCheckInParens, so the
		// patterns are matched against the rewritten text rather than the raw input.
		string text = Checksum.ApplyCheckInParens(value, ResourceStrings.LookupString(641598128));
		if (BarcodeBase3.MatchesPattern(text, ResourceStrings.LookupString(641598137)) || BarcodeBase3.MatchesPattern(text, ResourceStrings.LookupString(641598001)) || BarcodeBase3.MatchesPattern(text, ResourceStrings.LookupString(641598036)) || BarcodeBase3.MatchesPattern(text, ResourceStrings.LookupString(641597832)))
		{
			this.code = text;
			base.SetText(this.code);
			return;
		}
		throw new BarcodeException(11000);
	}
	protected override void Encode()
	{
		this.SetShowText(false);
		this.bmd(false);
		// This starts from the stored code, not from base.GetText(). After a previous Encode, the
		// base text already holds a prefix and a check character, and building on it would add a
		// second set.
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(ResourceStrings.LookupString(641598128));
		stringBuilder.Append(this.code);
		stringBuilder.Append(Checksum.ComputeCheckChar(stringBuilder.ToString()));
		base.SetText(stringBuilder.ToString());
		base.Encode();
		if (this.GetHumanReadable())
		{
			// With check digits enabled, the label goes through NormalizeInput. Otherwise it shows
			// the base text exactly as encoded, with the prefix and check character included.
			if (this.checkDigitEnabled)
			{
				this.SetLabel(Checksum.NormalizeInput(base.GetText()));
				return;
			}
			this.SetLabel(base.GetText());
		}
	}
	private bool checkDigitEnabled = true;
	private string code = string.Empty;
}
