/*
 * Accepts only text matching a stored regular expression and throws BarcodeException 11000 for
 * anything else. BuildSymbol appends the digit from BarcodeBase3.GetLuhnCheckDigit, emits an
 * opening pattern, encodes the text two characters at a time, adds a closing pattern and, if
 * asked, sets the label to the extended text.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Neodynamic.SDK.BarcodeCore;

internal sealed class CheckedPatternBarcode : PatternEncodedBarcode
{
    /// <summary>
    /// Text as last accepted by SetText, without any check digit; BuildSymbol computes the digit
    /// from this bare input.
    /// </summary>
    private string inputText;

    public override string GetText()
    {
        return base.GetText();
    }

    public override void SetText(string value)
    {
        if (Regex.IsMatch(value, ResourceStrings.LookupString(641622866)))
        {
            base.SetText(value);
            inputText = value;
        }
        else
        {
            throw new BarcodeException(11000);
        }
    }

    protected override void BuildSymbol()
    {
        // If SetText was never called on this instance, the current base text is taken and cached
        // as the bare input.
        string input = inputText ?? (inputText = base.GetText());
        int checkDigit = BarcodeBase3.GetLuhnCheckDigit(input);
        // The digit is appended to the text last given to SetText, so repeated builds store the
        // same extended text. The validated input plus the digit must have even length for the paired loop.
        base.SetText(string.Concat(input, checkDigit.ToString()));

        AddPattern(ResourceStrings.LookupString(641604390), ResourceStrings.LookupString(641604393));

        for (int i = 0; i < GetText().Length; i += 2)
        {
            string str2 = (string) CharMap[GetText()[i]];
            string str3 = (string) CharMap[GetText()[i + 1]];
            // Each CharMap entry is read as five elements, and the first character's elements
            // alternate with the second's under two different pattern kinds, so one pair yields
            // ten AddPattern calls.
            for (int j = 0; j < 5; j++)
            {
                char ch = str2[j];
                AddPattern(ch.ToString(CultureInfo.InvariantCulture), ResourceStrings.LookupString(641613598));
                ch = str3[j];
                AddPattern(ch.ToString(CultureInfo.InvariantCulture), ResourceStrings.LookupString(641604380));
            }
        }
        AddPattern(ResourceStrings.LookupString(641604356), ResourceStrings.LookupString(641604366));
        if (GetHumanReadable())
        {
            SetLabel(GetText());
        }
    }
}
