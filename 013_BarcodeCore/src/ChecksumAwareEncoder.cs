/*
 * Prepares GS1 text before handing it to the base encoder. It checks the text, builds a label from
 * the caller's text, switches on GS1 mode and rewrites the text with a prefix and separator
 * characters.
 */
using System;
using Neodynamic.SDK.BarcodeCore;

internal sealed class ChecksumAwareEncoder : BarcodeBase
{

    private bool useChecksum = false;

    public bool GetUseChecksum()
    {
        return useChecksum;
    }

    public void SetUseChecksum(bool value)
    {
        useChecksum = value;
    }

    protected override void EncodeWithChecksum()
    {
        // The useChecksum flag only turns on GS1 validation of the raw text here.
        if (GetUseChecksum()) Gs1128Barcode2.ValidateGs1Data(GetText());

        // The label is built before SetText rewrites the text, so it shows the caller's input
        // rather than the prefixed form. A label that is already set is kept.
        if (GetHumanReadable() && String.IsNullOrEmpty(GetLabel()))
            SetLabel(Gs1128Barcode2.ToHumanReadable(GetText()));

        SetGs1Mode(true);

        string data = Gs1128Barcode2.ExpandApplicationIds(GetText());
        // Each 'È' marker left by ExpandApplicationIds becomes the ASCII group separator (U+001D).
        SetText(ResourceStrings.LookupString(641603738) + data.Replace('È', '\u001D'));
        base.EncodeWithChecksum();

    }
}
