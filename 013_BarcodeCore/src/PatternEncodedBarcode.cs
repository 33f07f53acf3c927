/*
 * Default build for the pair-encoded symbols: it may prefix the stored text depending on its
 * parity and on whether a check digit is added, encodes the characters two at a time between an
 * opening and a closing pattern, and sets the label.
 */
using System.Globalization;

internal class PatternEncodedBarcode : NumericBarcode2
{
    protected override void BuildSymbol()
    {
        string str;

        // The prefix is added for even text with a check digit or odd text without one; the other
        // two cases, even text without a digit and odd text plus one digit, already give the loop
        // an even count. SetText stores the prefixed text, so the prefix also shows in the label.
        if (GetText().Length % 2 == 0)
        {
            if (GetShowText())
            {
                SetText(string.Concat(ResourceStrings.LookupString(641607822), GetText()));
            }
        }
        else if (!GetShowText())
        {
            SetText(string.Concat(ResourceStrings.LookupString(641607822), GetText()));
        }
        if (GetShowText())
        {
            int checkDigit = CalculateCheckDigit();
            char ch = char.Parse(checkDigit.ToString(CultureInfo.InvariantCulture));
            str = string.Concat(GetText(), ch.ToString());
            // The check digit is kept as the tag so the label step can add it without computing it
            // again.
            SetTag(ch);
        }
        else
        {
            str = GetText();
        }
        AddPattern(ResourceStrings.LookupString(641604390), ResourceStrings.LookupString(641604393));

        for (int i = 0; i < str.Length; i += 2)
        {
            string str2 = (string) CharMap[str[i]];
            string str3 = (string) CharMap[str[i + 1]];
            for (int j = 0; j < 5; j++)
            {
                char ch2 = str2[j];
                AddPattern(ch2.ToString(CultureInfo.InvariantCulture), ResourceStrings.LookupString(641613598));
                ch2 = str3[j];
                AddPattern(ch2.ToString(CultureInfo.InvariantCulture), ResourceStrings.LookupString(641604380));
            }
        }
        AddPattern(ResourceStrings.LookupString(641604356), ResourceStrings.LookupString(641604366));
        if (GetHumanReadable())
        {
            // The check digit is encoded whenever GetShowText is true, but it appears in the label
            // only if GetShowChecksum is also true.
            if (GetShowText() && GetShowChecksum())
            {
                SetLabel(GetText() + GetTag().ToString());
                return;
            }
            SetLabel(GetText());
        }
    }
}
