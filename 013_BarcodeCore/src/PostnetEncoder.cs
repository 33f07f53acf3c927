/*
 * Checks the text, computes a check digit over six digits, and turns the digits into alternating
 * bar and space widths from a ten-entry pattern table indexed by digit value.
 */
using System;
using System.Text;
using Neodynamic.SDK.BarcodeCore;

internal sealed class PostnetEncoder : BarcodeBase3
{
    private string[] digitPatterns = new string[]
    {
        ResourceStrings.LookupString(641624999),
        ResourceStrings.LookupString(641624976),
        ResourceStrings.LookupString(641624961),
        ResourceStrings.LookupString(641625074),
        ResourceStrings.LookupString(641625059),
        ResourceStrings.LookupString(641625052),
        ResourceStrings.LookupString(641625027),
        ResourceStrings.LookupString(641624892),
        ResourceStrings.LookupString(641624877),
        ResourceStrings.LookupString(641624860)
    };

    private static string dataPattern = ResourceStrings.LookupString(641624835);

    internal override void CreateBars()
    {
        if (string.IsNullOrEmpty(GetText()))
            throw new BarcodeException(BarcodeException.ExceptionType.InvalidDataLength);

        if (!BarcodeBase3.MatchesPattern(GetText(), dataPattern))
            throw new BarcodeException(BarcodeException.ExceptionType.InvalidDataBadChars);

        base.CreateBars();
        CalculateBars();
    }

    protected void CalculateBars()
    {
        int i;
        StringBuilder pattern = new StringBuilder();
        // After the marker text is removed, the digits are right-padded with '0' to at least six,
        // so "123" becomes "123000". Only the first six are summed.
        string digits = GetText().Replace(ResourceStrings.LookupString(641609813), string.Empty).PadRight(6, '0');

        int sum = 0;
        for (i = 0; i < 6; i++)
        {
            sum += digits[i] - '0';
        }

        // The check digit is the amount that brings the sum up to a multiple of ten. "123456" sums
        // to 21, so the check digit is 10 - 1 = 9. A sum of 30 gives 10, which becomes 0.
        int checkDigit = 10 - sum % 10;
        if (checkDigit == 10)
        {
            checkDigit = 0;
        }
        digits += checkDigit.ToString();

        // The first six digits are written in reverse order, followed by the character at index 6,
        // which is the appended check digit when the stripped text has at most six characters.
        for (i = 5; i >= 0; i--)
        {
            pattern.Append(digitPatterns[digits[i] - '0']);
        }
        pattern.Append(digitPatterns[digits[6] - '0']);

        // Each pattern character is a width in modules. Bar and space alternate on every
        // character, starting with a bar, and zeros also toggle the alternation.
        bool isBar = true;
        for (i = 0; i < pattern.Length; i++)
        {
            if (pattern[i] == '0')
            {
                AddBar(false, GetModuleWidth() * (pattern[i] - '0'));
            }
            else
            {
                AddBar(isBar, GetModuleWidth() * (pattern[i] - '0'));
            }
            isBar = !isBar;
        }

        if (GetHumanReadable())
        {
            SetLabel(GetText());
        }
    }
}
