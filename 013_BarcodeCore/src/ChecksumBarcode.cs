/// <summary>
/// Draws one of six stored patterns followed by EndPattern, chosen by the numeric text. SetText
/// accepts only text matching StartPattern and keeps it in a private field; CreateBars runs the
/// base work first, then parses the text and subtracts one, so "1" selects patterns[0] and "6"
/// selects patterns[5].
/// </summary>
internal sealed class ChecksumBarcode : BarcodeBase3
{
	private string[] patterns = new string[]
	{
		ResourceStrings.LookupString(641627162), ResourceStrings.LookupString(641627144), ResourceStrings.LookupString(641627262),
		ResourceStrings.LookupString(641627244), ResourceStrings.LookupString(641627218), ResourceStrings.LookupString(641627200)
	};
	protected static string EndPattern = ResourceStrings.LookupString(641613633);
	private string text = string.Empty;
	internal static string StartPattern = ResourceStrings.LookupString(641625014);

	public override string GetText()
	{
		return text;
	}

	public override void SetText(string value)
	{
		// The text is stored only after validation, so a rejected value leaves the field unchanged.
		if (!BarcodeBase3.MatchesPattern(value, StartPattern))
		{
			throw new Neodynamic.SDK.BarcodeCore.BarcodeException(11000);
		}
		text = value;
	}

	internal override void CreateBars()
	{
		base.CreateBars();
		int index = int.Parse(text) - 1;
		AddPattern(patterns[index], EndPattern);
	}
}
