/*
 * Encodes validated text plus a computed check digit as pairs of characters, between an opening
 * and a closing pattern, and labels it in five separated groups when human-readable output is on.
 * The check digit is added only to a local copy, so the stored text keeps its original value
 * across builds. Text that fails the stored regular expression throws BarcodeException 11000.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Neodynamic.SDK.BarcodeCore;

internal sealed class HumanMarkBarcode : PatternEncodedBarcode
{
    private ItfHmark leadingMark;
    private ItfHmark trailingMark;

    public override string GetText()
    {
        return base.GetText();
    }

    public override void SetText(string value)
    {
        if (Regex.IsMatch(value, ResourceStrings.LookupString(641600971)))
        {
            base.SetText(value);
        }
        else
        {
            throw new BarcodeException(11000);
        }
    }

    public ItfHmark GetLeadingMark()
    {
        return leadingMark;
    }

    public void SetLeadingMark(ItfHmark value)
    {
        leadingMark = value;
    }

    public ItfHmark GetTrailingMark()
    {
        return trailingMark;
    }

    public void SetTrailingMark(ItfHmark value)
    {
        trailingMark = value;
    }

    protected override void BuildSymbol()
    {
        string str;
        char ch;
        int checkDigit = CalculateCheckDigit();
        // char.Parse needs a one-character string, so CalculateCheckDigit must return 0 to 9; a
        // value such as 10 becomes "10" and raises a FormatException.
        ch = char.Parse(checkDigit.ToString(CultureInfo.InvariantCulture));
        str = string.Concat(base.GetText(), ch.ToString());

        AddPattern(ResourceStrings.LookupString(641604390), ResourceStrings.LookupString(641604393));
        for (int i = 0; i < str.Length; i += 2)
        {
            string str2 = (string) CharMap[str[i]];
            string str3 = (string) CharMap[str[i + 1]];
            for (int j = 0; j < 5; j++)
            {
                ch = str2[j];
                AddPattern(ch.ToString(CultureInfo.InvariantCulture), ResourceStrings.LookupString(641613598));
                ch = str3[j];
                AddPattern(ch.ToString(CultureInfo.InvariantCulture), ResourceStrings.LookupString(641604380));
            }
        }
        AddPattern(ResourceStrings.LookupString(641604356), ResourceStrings.LookupString(641604366));
        if (GetHumanReadable())
        {
            // Needs at least 13 characters: for a 14-character str the groups are character 0,
            // characters 1-2, 3-7, 8-12 and 13 onward, joined by the same separator.
            SetLabel(str[0].ToString() + ResourceStrings.LookupString(641611837) + str.Substring(1, 2) + ResourceStrings.LookupString(641611837) + str.Substring(3, 5) + ResourceStrings.LookupString(641611837) + str.Substring(8, 5) + ResourceStrings.LookupString(641611837) + str.Substring(13));
        }
    }
}
