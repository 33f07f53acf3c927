using System.Globalization;
using System.Text.RegularExpressions;
using Neodynamic.SDK.BarcodeCore;

/// <summary>
/// The Luhn check digit is appended to the stored text itself.
/// </summary>
internal sealed class CheckedPatternBarcode : PatternEncodedBarcode
{
    public override string GetText()
    {
        return base.GetText();
    }

    public override void SetText(string value)
    {
        if (Regex.IsMatch(value, ResourceStrings.LookupString(641622866)))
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
        int checkDigit = BarcodeBase3.GetLuhnCheckDigit(GetText());
        // Every call to BuildSymbol appends another digit, because SetText stores the extended
        // text. The validated input plus the digit must have even length for the paired loop.
        SetText(string.Concat(base.GetText(), checkDigit.ToString()));

        AddPattern(ResourceStrings.LookupString(641604390), ResourceStrings.LookupString(641604393));

        // Reads two characters per step, so an odd length would index past the end.
        for (int i = 0; i < GetText().Length; i += 2)
        {
            string str2 = (string) CharMap[GetText()[i]];
            string str3 = (string) CharMap[GetText()[i + 1]];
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
