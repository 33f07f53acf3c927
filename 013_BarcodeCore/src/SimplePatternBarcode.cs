/// <summary>
/// Encodes each character separately: after an opening pattern it emits that character's CharMap
/// entry followed by a fixed spacer pattern, ends with a closing pattern, and labels the raw text
/// when human-readable output is on.
/// </summary>
internal sealed class SimplePatternBarcode : NumericBarcode2
{
    protected override void BuildSymbol()
    {
        AddPattern(ResourceStrings.LookupString(641604390), ResourceStrings.LookupString(641604393));
        for (int i = 0; i < GetText().Length; i++)
        {
            AddPattern((string) CharMap[GetText()[i]], ResourceStrings.LookupString(641611702));
            AddPattern(ResourceStrings.LookupString(641613657), ResourceStrings.LookupString(641604380));
        }
        AddPattern(ResourceStrings.LookupString(641604356), ResourceStrings.LookupString(641604366));
        if (GetHumanReadable())
        {
            SetLabel(GetText());
        }
    }
}
