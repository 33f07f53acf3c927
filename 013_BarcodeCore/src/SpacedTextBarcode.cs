/*
 * Prefixes the text with a resource string before the Gs1128Barcode2 encoding, and when
 * human-readable output is on, builds a label from the text split after its fifth character.
 */
using System;
using System.Text.RegularExpressions;

sealed internal class SpacedTextBarcode : Gs1128Barcode2
{
    private static string validationPattern = ResourceStrings.LookupString(641632627);

    public override bool ValidateData(string a)
    {
        return Regex.IsMatch(a, validationPattern);
    }

    protected override void EncodeBars()
    {
        base.SetText(ResourceStrings.LookupString(641632597) + GetText());

        base.EncodeBars();

        if (GetHumanReadable())
        {
            char oNextChar = '\u00C8';
            // Every U+00C8 character is removed first, so the five-character split counts only the
            // remaining characters.
            string tempValue = base.GetText().Replace(oNextChar.ToString(), string.Empty);
            ExpandedText = string.Format(ResourceStrings.LookupString(641632525), ResourceStrings.LookupString(641645796) + tempValue.Substring(0, 5) + ResourceStrings.LookupString(641598280), tempValue.Substring(5));
            SetLabel(ExpandedText);
        }

    }
}
