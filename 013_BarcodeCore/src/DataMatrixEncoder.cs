/*
 * Checks text for a fixed-rule DataMatrix symbol and picks the symbol format from the text length
 * unless a supported format is already set. The base class then builds the modules.
 */
using Neodynamic.SDK.BarcodeCore;

internal sealed class DataMatrixEncoder : DataMatrixBarcode
{
    private static string dataPattern = ResourceStrings.LookupString(641625516);

    internal override void CreateBars()
    {
        if (string.IsNullOrEmpty(GetText()))
            throw new BarcodeException(BarcodeException.ExceptionType.InvalidDataLength);

        if (BarcodeBase3.MatchesPattern(GetText(), dataPattern) == false)
            throw new BarcodeException(BarcodeException.ExceptionType.InvalidDataBadChars);

        if (GetText()[0] != 'J')
            throw new BarcodeException(BarcodeException.ExceptionType.InvalidDataBadChars);

        // Text outside 45 to 90 characters is reported as InvalidDataBadChars, not
        // InvalidDataLength.
        if (GetText().Length < 45 || GetText().Length > 90)
            throw new BarcodeException(BarcodeException.ExceptionType.InvalidDataBadChars);

        bars = new ShapeBounds();
        BuildModules();

    }

    /// <summary>
    /// Forces C40 encoding. A format already set to C24X24, C32X32 or C16X48 is kept. Any other
    /// format is replaced by length: up to 51 characters gives C24X24, 52 to 70 gives C16X48 and 71
    /// or more gives C32X32. For example, 60 characters selects C16X48.
    /// </summary>
    protected override void BuildModules()
    {
        SetEncoding(DataMatrixEncoding.C40);

        if (GetFormat() != DataMatrixFormat.C24X24)
        {
            if (GetFormat() != DataMatrixFormat.C32X32)
            {
                if (GetFormat() != DataMatrixFormat.C16X48)
                {
                    SetFormat(DataMatrixFormat.C24X24);
                    if (GetText().Length > 51)
                    {

                        if (GetText().Length <= 70)
                            SetFormat(DataMatrixFormat.C16X48);
                        else
                            SetFormat(DataMatrixFormat.C32X32);
                    }
                }
            }
        }

        base.BuildModules();
    }

}
