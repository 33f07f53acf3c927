/*
 * Encodes validated text as pairs of characters after stripping a separator string, optionally
 * appends a check digit, and can label the result with separators put back at fixed positions.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Neodynamic.SDK.BarcodeCore;

internal sealed class DashedDigitBarcode : PatternEncodedBarcode
{
    public override string GetText() => base.GetText();

    public override void SetText(string value)
    {
        if (Regex.IsMatch(value, ResourceStrings.LookupString(641600964)))
        {
            base.SetText(value);
        }
        else
        {
            throw new BarcodeException(11000);
        }
    }

    protected override void BuildSymbol()
    {
        // The separator is removed so it is neither encoded nor counted; the pairing loop needs
        // the stripped text, plus any check digit, to have even length.
        string text = GetText().Replace(ResourceStrings.LookupString(641607837), string.Empty);
        if (GetShowText())
        {
            // Here GetShowText decides whether the digit from GetCheckDigitWeights9And4 is added;
            // once added it is both encoded and shown in the label.
            text = string.Concat(text, BarcodeBase3.GetCheckDigitWeights9And4(text).ToString());
        }
        AddPattern(ResourceStrings.LookupString(641604390), ResourceStrings.LookupString(641604393));

        for (int i = 0; i < text.Length; i += 2)
        {
            string str = (string) CharMap[text[i]];
            string str2 = (string) CharMap[text[i + 1]];
            for (int j = 0; j < 5; j++)
            {
                char ch = str[j];
                AddPattern(ch.ToString(CultureInfo.InvariantCulture), ResourceStrings.LookupString(641613598));
                ch = str2[j];
                AddPattern(ch.ToString(CultureInfo.InvariantCulture), ResourceStrings.LookupString(641604380));
            }
        }
        AddPattern(ResourceStrings.LookupString(641604356), ResourceStrings.LookupString(641604366));
        if (GetHumanReadable())
        {
            // Needs at least 11 characters. For 14 characters abcdefghijklmn the label is ab,
            // first separator, cde, second separator, fgh, first separator, ijk, second separator,
            // then lmn.
            SetLabel(text.Substring(0, 2) + ResourceStrings.LookupString(641607837) + text.Substring(2, 3) + ResourceStrings.LookupString(641611837) + text.Substring(5, 3) + ResourceStrings.LookupString(641607837) + text.Substring(8, 3) + ResourceStrings.LookupString(641611837) + text.Substring(11));
        }
    }
}
