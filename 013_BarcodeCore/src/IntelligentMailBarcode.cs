/*
 * Checks text against a stored pattern and draws it as an interleaved bar and space symbol.
 * BuildSymbol removes a stored separator string and can append a check digit. It pads the digits
 * to an even count, then emits a start pattern and one pair of digits per step, and ends with a
 * stop pattern. In each pair the first digit's five elements become bars and the second digit's
 * five become spaces. It can also set a grouped text label.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Neodynamic.SDK.BarcodeCore;

internal sealed class IntelligentMailBarcode : PatternEncodedBarcode
{
    public override string GetText()
    {
        return base.GetText();
    }

    public override void SetText(string value)
    {
        // Text that fails the pattern throws BarcodeException 11000 and leaves the stored text
        // unchanged. A null value makes Regex.IsMatch throw.
        if (Regex.IsMatch(value, ResourceStrings.LookupString(641600971)))
        {
            base.SetText(value);
            return;
        }
        throw new BarcodeException(11000);
    }

    protected override void BuildSymbol()
    {
        string data = GetText().Replace(ResourceStrings.LookupString(641607837), string.Empty);
        if (GetShowText())
        {
            int checkDigit = BarcodeBase3.GetCheckDigitWeights9And4(data);
            data = data + checkDigit.ToString();
        }
        // Digits are consumed in pairs, so the count must be even: 13 digits become 14 with a
        // leading '0'.
        string encoded = data.Length % 2 == 0 ? data : "0" + data;

        AddPattern(ResourceStrings.LookupString(641604390), ResourceStrings.LookupString(641604393));
        for (int i = 0; i < encoded.Length; i += 2)
        {
            string barsPattern = (string)CharMap[encoded[i]];
            string spacesPattern = (string)CharMap[encoded[i + 1]];
            for (int j = 0; j < 5; j++)
            {
                AddPattern(barsPattern[j].ToString(CultureInfo.InvariantCulture), ResourceStrings.LookupString(641613598));
                AddPattern(spacesPattern[j].ToString(CultureInfo.InvariantCulture), ResourceStrings.LookupString(641604380));
            }
        }
        AddPattern(ResourceStrings.LookupString(641604356), ResourceStrings.LookupString(641604366));

        if (GetHumanReadable())
        {
            // The label uses data without the padding zero, grouped as 5, 3, 3 and 2 characters
            // plus the rest. Data must therefore have at least 13 characters, or Substring throws.
            SetLabel(data.Substring(0, 5) + ResourceStrings.LookupString(641607837) + data.Substring(5, 3) + ResourceStrings.LookupString(641607837) + data.Substring(8, 3) + ResourceStrings.LookupString(641607837) + data.Substring(11, 2) + ResourceStrings.LookupString(641611837) + data.Substring(13));
        }
    }
}
