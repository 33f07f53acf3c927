/*
 * Builds a symbol from GetText. It emits a start pattern, then each character's CharMap pattern
 * one element at a time with a fixed pattern pair after each element, then an optional check
 * character encoded the same way, then a stop pattern. Last, it sets the human-readable label from
 * the text and the stored check character.
 */
using System.Globalization;

internal sealed class CharacterEncoder : NumericBarcode2
{
    protected override void BuildSymbol()
    {
        AddPattern(ResourceStrings.LookupString(641604390), ResourceStrings.LookupString(641604393));

        int i, j, k;
        string pattern;
        for (i = 0; i < GetText().Length; i++)
        {
            // A character with no CharMap entry yields null here, and the Length access below then
            // throws a NullReferenceException.
            pattern = (string)CharMap[GetText()[i]];
            for (j = 0; j < pattern.Length; j++)
            {
                AddPattern(pattern[j].ToString(CultureInfo.InvariantCulture), ResourceStrings.LookupString(641613598));
                AddPattern(ResourceStrings.LookupString(641613657), ResourceStrings.LookupString(641604380));
            }
        }

        char checkChar;
        string checkPattern;
        // Whether the check character is encoded depends on GetShowText alone. GetShowChecksum
        // only decides whether it appears in the label.
        if (GetShowText())
        {
            // char.Parse needs exactly one character, so CalculateCheckDigit must return a value
            // from 0 to 9. A two-digit result throws a FormatException.
            checkChar = char.Parse(CalculateCheckDigit().ToString(CultureInfo.InvariantCulture));
            checkPattern = (string)CharMap[checkChar];
            for (k = 0; k < checkPattern.Length; k++)
            {
                AddPattern(checkPattern[k].ToString(CultureInfo.InvariantCulture), ResourceStrings.LookupString(641613598));
                AddPattern(ResourceStrings.LookupString(641613657), ResourceStrings.LookupString(641604380));
            }
            // The check character is kept in the tag so the label step below can append it without
            // recomputing.
            SetTag(checkChar);
        }

        AddPattern(ResourceStrings.LookupString(641604356), ResourceStrings.LookupString(641604366));

        if (GetHumanReadable())
        {
            if (GetShowText() && GetShowChecksum())
            {
                SetLabel(GetText() + GetTag().ToString());
                return;
            }
            SetLabel(GetText());
        }
    }
}
