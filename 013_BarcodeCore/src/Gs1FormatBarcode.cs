/*
 * Wraps the parent's module drawing for GS1 data: it validates when FNC1 is enabled, fills an
 * empty human-readable label, and draws from expanded text.
 */
using Neodynamic.SDK.BarcodeCore;
using SkiaSharp;
using System;

internal sealed class Gs1FormatBarcode : RectMicroQrCodeSymbol {
    private bool fnc1Enabled;

    public bool IsFnc1Enabled() {
        return fnc1Enabled;
    }
    public void SetFnc1Enabled(bool value) {
        fnc1Enabled = value;
    }

    protected override void DrawModules() {
        if (this.IsFnc1Enabled())
            Gs1128Barcode2.ValidateGs1Data(GetText());
        if (GetHumanReadable() && string.IsNullOrEmpty(GetLabel()))
            SetLabel(Gs1128Barcode2.ToHumanReadable(GetText()));
        this.SetEscapesEnabled(true);
        string original = GetText();
        string expanded = Gs1128Barcode2.ExpandApplicationIds(original);
        // 'È' becomes the GS control character 0x1D. The finally block restores the caller's text
        // even if drawing throws.
        SetText(ResourceStrings.LookupString(641603738) + expanded.Replace('È', '\x001D'));
        try {
            base.DrawModules();
        } finally {
            SetText(original);
        }
    }
}
