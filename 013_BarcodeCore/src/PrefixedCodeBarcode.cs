/*
 * Validates text against a stored regular expression and, before the base encoder draws the bars,
 * rewrites it by prefix and length: some inputs gain a check digit from GetEan13CheckDigit, and
 * others also gain a separator string after 8 or 12 characters. After encoding, the label is built
 * from the rewritten text with every 'È' removed, split into fixed groups and filled into stored
 * format strings chosen by prefix and length.
 */
using System;
using System.Text.RegularExpressions;

internal sealed class PrefixedCodeBarcode : Gs1128Barcode2
{
    private static string pattern = ResourceStrings.LookupString(641633236);

    public override bool ValidateData(string value) => Regex.IsMatch(value, pattern);

    protected override void EncodeBars()
    {
        string text;

        // Read once before any rewriting, so every branch below tests the input length, not the
        // extended one.
        int length = GetText().Length;
        bool flag = false;
        // Text with one of these five prefixes and length 21 or 25 gets a check digit over the
        // whole text; at other lengths it is tested against the next prefix instead.
        if ((GetText().StartsWith(ResourceStrings.LookupString(641633090)) || GetText().StartsWith(ResourceStrings.LookupString(641633099)) || GetText().StartsWith(ResourceStrings.LookupString(641632956)) || GetText().StartsWith(ResourceStrings.LookupString(641632933)) || GetText().StartsWith(ResourceStrings.LookupString(641632942)))
            && (length == 21 || length == 25))
        {
            base.SetText(string.Concat(GetText(), BarcodeBase3.GetEan13CheckDigit(GetText()).ToString()));
        }
        else if (GetText().StartsWith(ResourceStrings.LookupString(641637173)))
        {
            if (length != 29)
            {
                if (length != 33)
                {
                    // Lengths other than 29 and 33 only get the separator after the first 8
                    // characters, with no check digit.
                    base.SetText(string.Concat(GetText().Substring(0, 8), ResourceStrings.LookupString(641632919), GetText().Substring(8)));
                }
                else
                {
                    string str2 = GetText().Substring(8, 2);
                    string str3 = GetText().Substring(12, 2);
                    // A 33-character text is split after 12 characters when characters 8-9 are
                    // neither of two given codes or characters 12-13 are one of four; otherwise it
                    // is split after 8. The check digit covers only the part after the split.
                    if ((str2 != ResourceStrings.LookupString(641633099) && str2 != ResourceStrings.LookupString(641632956))
                        || str3 == ResourceStrings.LookupString(641633099) || str3 == ResourceStrings.LookupString(641632956) || str3 == ResourceStrings.LookupString(641632933) || str3 == ResourceStrings.LookupString(641632942))
                    {
                        base.SetText(string.Concat(GetText().Substring(0, 12), ResourceStrings.LookupString(641632919), GetText().Substring(12), BarcodeBase3.GetEan13CheckDigit(GetText().Substring(12)).ToString()));
                        // Records the 12-character split so the label step skips 12 leading
                        // characters instead of 8.
                        flag = true;
                    }
                    else
                    {
                        base.SetText(string.Concat(GetText().Substring(0, 8), ResourceStrings.LookupString(641632919), GetText().Substring(8), BarcodeBase3.GetEan13CheckDigit(GetText().Substring(8)).ToString()));
                    }
                }
            }
            else
            {
                base.SetText(string.Concat(GetText().Substring(0, 8), ResourceStrings.LookupString(641632919), GetText().Substring(8), BarcodeBase3.GetEan13CheckDigit(GetText().Substring(8)).ToString()));
            }
        }
        else
        {
            base.SetText(GetText());
        }
        base.EncodeBars();
        if (GetHumanReadable())
        {
            // The lengths tested below are measured after every 'È' is removed, so they can differ
            // from the encoded text's length.
            text = base.GetText().Replace('È'.ToString(), string.Empty);
            if (text.StartsWith(ResourceStrings.LookupString(641633090)) || text.StartsWith(ResourceStrings.LookupString(641633099)) || text.StartsWith(ResourceStrings.LookupString(641632956)) || text.StartsWith(ResourceStrings.LookupString(641632933)) || text.StartsWith(ResourceStrings.LookupString(641632942)))
            {
                // For example, a 21-character input gains one digit to reach 22 and, if no 'È' is
                // removed, is shown as five groups of four plus the last two; any other length
                // uses seven groups and needs at least 24 characters.
                if (text.Length == 22)
                {
                    ExpandedText = string.Format(ResourceStrings.LookupString(641632927), new object[] { text.Substring(0, 4), text.Substring(4, 4), text.Substring(8, 4), text.Substring(12, 4), text.Substring(16, 4), text.Substring(20) });
                }
                else
                {
                    ExpandedText = string.Format(ResourceStrings.LookupString(641633021), new object[] { text.Substring(0, 4), text.Substring(4, 4), text.Substring(8, 4), text.Substring(12, 4), text.Substring(16, 4), text.Substring(20, 4), text.Substring(24) });
                }
            }
            else if (text.Length == 30)
            {
                // When characters 8-9 equal the first listed prefix, the whole text is shown in
                // eight groups (3, 5, five groups of 4, then the rest); otherwise the first 8
                // characters are dropped and the rest uses the six-group layout.
                if (text.Substring(8, 2) == ResourceStrings.LookupString(641633090))
                {
                    ExpandedText = string.Format(ResourceStrings.LookupString(641632991), new object[] { text.Substring(0, 3), text.Substring(3, 5), text.Substring(8, 4), text.Substring(12, 4), text.Substring(16, 4), text.Substring(20, 4), text.Substring(24, 4), text.Substring(28) });
                }
                else
                {
                    text = text.Substring(8);
                    ExpandedText = string.Format(ResourceStrings.LookupString(641632927), new object[] { text.Substring(0, 4), text.Substring(4, 4), text.Substring(8, 4), text.Substring(12, 4), text.Substring(16, 4), text.Substring(20) });
                }
            }
            else
            {
                // Drops the part before the split, using the same 12 or 8 as the separator
                // insertion above.
                if (flag)
                {
                    text = text.Substring(12);
                }
                else
                {
                    text = text.Substring(8);
                }
                if (text.Length == 22)
                {
                    ExpandedText = string.Format(ResourceStrings.LookupString(641632927), new object[] { text.Substring(0, 4), text.Substring(4, 4), text.Substring(8, 4), text.Substring(12, 4), text.Substring(16, 4), text.Substring(20) });
                }
                else
                {
                    ExpandedText = string.Format(ResourceStrings.LookupString(641633021), new object[] { text.Substring(0, 4), text.Substring(4, 4), text.Substring(8, 4), text.Substring(12, 4), text.Substring(16, 4), text.Substring(20, 4), text.Substring(24) });
                }
            }
            SetLabel(ExpandedText);
        }
    }
}
