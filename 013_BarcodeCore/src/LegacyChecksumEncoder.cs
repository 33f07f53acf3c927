/*
 * Prepares GS1 text the same way ChecksumAwareEncoder does, but sets FNC1 mode, and each 'È'
 * marker becomes the same lookup string used as the prefix instead of a group separator character.
 */
using System;
using Neodynamic.SDK.BarcodeCore;

internal sealed class LegacyChecksumEncoder : ContentBarcodeBase
{

    private bool useLegacyChecksum = false;

    public bool GetUseLegacyChecksum()
    {
        return useLegacyChecksum;
    }

    public void SetUseLegacyChecksum(bool value)
    {
        useLegacyChecksum = value;
    }

    protected override void EncodeWithLegacyChecksum()
    {
        if (GetUseLegacyChecksum()) Gs1128Barcode2.ValidateGs1Data(GetText());

        // The label comes from the text before the rewrite below, and a label that is already set
        // is kept.
        if (GetHumanReadable() && String.IsNullOrEmpty(GetLabel()))
            SetLabel(Gs1128Barcode2.ToHumanReadable(GetText()));

        SetFnc1Enabled(true);

        string data = Gs1128Barcode2.ExpandApplicationIds(GetText());
        SetText(ResourceStrings.LookupString(641603738) + data.Replace("È", ResourceStrings.LookupString(641603738)));
        base.EncodeWithLegacyChecksum();

    }
}
