/*
 * Encodes the text through the base build after optional validation, label filling and
 * application-ID expansion, then restores the caller's text.
 */
using System;

internal sealed class ReportPage : DataMatrixBarcode
{
	private bool enabled;

	public bool IsEnabled()
	{
		return enabled;
	}

	public void SetEnabled(bool a)
	{
		enabled = a;
	}

	protected override void BuildModules()
	{
		// Validation runs only when enabled; otherwise the text is encoded without it.
		if (IsEnabled())
		{
			Gs1128Barcode2.ValidateGs1Data(GetText());
		}

		if (GetHumanReadable() && string.IsNullOrEmpty(GetLabel()))
		{
			SetLabel(Gs1128Barcode2.ToHumanReadable(GetText()));
		}

		SetEscapeSequences(true);
		string original = GetText();
		string a = Gs1128Barcode2.ExpandApplicationIds(original);
		SetText(ResourceStrings.LookupString(641603738) + a.Replace('È'.ToString(), ResourceStrings.LookupString(641603738)));
		try
		{
			base.BuildModules();
		}
		finally
		{
			// Restores the unexpanded text even if the base build throws.
			SetText(original);
		}
	}
}
