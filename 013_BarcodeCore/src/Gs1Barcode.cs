/*
 * Turns a caller's value into the string the base encoder draws. SetBarcodeValue checks the value
 * against lookup patterns and keeps it in rawValue. BuildBarcode rebuilds the encoded string from
 * rawValue: with separators in GS1 mode, or otherwise with '+', field markers and a closing check
 * character. It then sets that string on the base and builds. After building, the base value holds
 * label text instead.
 */
using Neodynamic.SDK.BarcodeCore;
using SkiaSharp;
using System;
using System.Text;

internal sealed class Gs1Barcode : BarcodeBase {
    private bool gs1Mode;
    private bool includeText = true;
    /// <summary>
    /// Kept apart from the base value, which BuildBarcode overwrites, so every rebuild starts from
    /// the accepted input.
    /// </summary>
    private string rawValue = string.Empty;

    public Gs1Barcode() {
    }

    public bool GetIncludeText() {
        return includeText;
    }
    public void SetIncludeText(bool value) {
        includeText = value;
    }

    public bool GetGs1Mode() {
        return gs1Mode;
    }
    public void SetGs1Mode(bool value) {
        gs1Mode = value;
    }

    public override string GetBarcodeValue() {
        return base.GetBarcodeValue();
    }
    /// <summary>
    /// A value that matches none of the current mode's patterns raises BarcodeException(11000).
    /// </summary>
    public override void SetBarcodeValue(string value) {
        if (GetGs1Mode()) {
            if (BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641598231))) {
                rawValue = value;
                base.SetBarcodeValue(value);
            }
            else
                throw new BarcodeException(11000);
        }
        else {
            rawValue = Checksum.ApplyCheckInParens(value, ResourceStrings.LookupString(641608946));
            if (BarcodeBase3.MatchesPattern(rawValue, ResourceStrings.LookupString(641600833)) || BarcodeBase3.MatchesPattern(rawValue, ResourceStrings.LookupString(641600659)) || BarcodeBase3.MatchesPattern(rawValue, ResourceStrings.LookupString(641600625)))
                base.SetBarcodeValue(rawValue);
            else
                throw new BarcodeException(11000);
        }
    }
    protected override void BuildBarcode() {
        var text = new StringBuilder();
        if (GetGs1Mode()) {
            string wrapper = ResourceStrings.LookupString(641598321), separator = ResourceStrings.LookupString(641598309), terminator = ResourceStrings.LookupString(641598313);

            SetEscapesEnabled(true);
            text.Append(ResourceStrings.LookupString(641598301) + wrapper + ResourceStrings.LookupString(641598279) + separator);
            // Splitting on '(' gives a leading empty piece when the value starts with '(', and the
            // length test skips it. For example, "(01)123(10)AB" gives "", "01)123" and "10)AB";
            // only "01)123" is followed by the separator, since the last piece gets none.
            var parts = rawValue.Split(new char[] { '(' });
            for (var i = 0; i < parts.Length; i++) {
                if (parts[i].Length > 0) {
                    text.Append(parts[i].Replace(ResourceStrings.LookupString(641598280), string.Empty));
                    if (i < parts.Length - 1)
                        text.Append(separator);
                }
            }
            text.Append(wrapper + terminator);
        }
        else {
            text.Append('+');
            if (rawValue.Contains(ResourceStrings.LookupString(641598269))) {
                // Everything up to and including this lookup string is copied as it stands. When
                // it is absent or is the final character, the whole value becomes field data
                // instead.
                int index = rawValue.IndexOf(ResourceStrings.LookupString(641608931));
                string data = null;
                if (index == -1 || index == rawValue.Length - 1)
                    data = rawValue;
                else {
                    data = rawValue.Substring(index + 1);
                    text.Append(rawValue, 0, index + 1);
                }
                // At least three '#'-separated fields are required, since fields[1] and fields[2]
                // are read without checks.
                var fields = data.Split(new char[] { '#' });
                string first = fields[0];
                if (first != ResourceStrings.LookupString(641607822)) {
                    // The first field is preceded by a marker and a length digit: 8 when it has
                    // two characters, 9 for any other length. For example, "AB" gives the marker,
                    // then 8, then AB.
                    text.Append(ResourceStrings.LookupString(641598245));
                    text.Append(first.Length == 2 ? 8 : 9);
                    text.Append(first);
                }
                string second = fields[1];
                if (second != ResourceStrings.LookupString(641607822)) {
                    if (first == ResourceStrings.LookupString(641607822) && !fields[2].StartsWith(ResourceStrings.LookupString(641609813)))
                        text.Append(ResourceStrings.LookupString(641598245));
                    text.Append(second);
                }
                var body = fields[2];
                string suffix = string.Empty;
                // Only a '/' after the first character splits the body. The tail from the '/' on
                // is held in suffix and appended after the body, so a body starting with '/' stays
                // whole.
                if (body.IndexOf('/') > 0) {
                    suffix = body.Substring(body.IndexOf('/'));
                    body = body.Substring(0, body.IndexOf('/'));
                }
                // Bodies starting with this lookup string add at most one character: their second
                // one, and only when they are exactly two long.
                if (body.StartsWith(ResourceStrings.LookupString(641609813))) {
                    if (body.Length == 2)
                        text.Append(body[1]);
                }
                else {
                    if (first == ResourceStrings.LookupString(641607822) && second == ResourceStrings.LookupString(641607822)) {
                        text.Append('$');
                        if (body.StartsWith(ResourceStrings.LookupString(641598254)))
                            text.Append('+');
                    }
                    else if (body.StartsWith(ResourceStrings.LookupString(641598254)))
                        text.Insert(text.ToString().LastIndexOf(ResourceStrings.LookupString(641608893)) + 1, ResourceStrings.LookupString(641608946));
                    if (body.StartsWith(ResourceStrings.LookupString(641598254)))
                        TextAppender.AppendFrom(text, body, 2);
                    else
                        text.Append(body);
                }
                text.Append(suffix);
            }
            else
                text.Append(rawValue);
            // The check character is computed over everything appended so far, including the
            // leading '+'.
            text.Append(Checksum.ComputeCheckChar(text.ToString()));
        }

        base.SetBarcodeValue(text.ToString());
        base.BuildBarcode();

        // After the build, the base value is swapped for display text: the encoded string wrapped
        // in a lookup string on both sides, or rawValue in GS1 mode. includeText decides whether
        // the label passes through Checksum.NormalizeInput.
        if (GetHumanReadable()) {
            if (!GetGs1Mode())
                base.SetBarcodeValue(ResourceStrings.LookupString(641606368) + base.GetBarcodeValue() + ResourceStrings.LookupString(641606368));
            else
                base.SetBarcodeValue(rawValue);
            if (includeText)
                SetLabel(Checksum.NormalizeInput(base.GetBarcodeValue()));
            else
                SetLabel(base.GetBarcodeValue());
        }
    }
}
