/*
 * Fills the digit pattern table for NumericBarcode, one entry for each character '0' to '9'.
 */
using System.Collections;

internal sealed class DigitNameTable : NumericBarcode
{
    internal override void InitPatterns()
    {
        // A new Hashtable replaces any earlier table, so a repeated call does not hit the
        // duplicate-key exception of Add.
        CharPatterns = new Hashtable();
        // Keys are boxed chars, so lookups must use char keys. An int key such as 0 finds nothing.
        CharPatterns.Add('0', ResourceStrings.LookupString(641623830));
        CharPatterns.Add('1', ResourceStrings.LookupString(641623834));
        CharPatterns.Add('2', ResourceStrings.LookupString(641623822));
        CharPatterns.Add('3', ResourceStrings.LookupString(641623922));
        CharPatterns.Add('4', ResourceStrings.LookupString(641623910));
        CharPatterns.Add('5', ResourceStrings.LookupString(641623914));
        CharPatterns.Add('6', ResourceStrings.LookupString(641623902));
        CharPatterns.Add('7', ResourceStrings.LookupString(641623874));
        CharPatterns.Add('8', ResourceStrings.LookupString(641603540));
        CharPatterns.Add('9', ResourceStrings.LookupString(641623734));
    }
}
