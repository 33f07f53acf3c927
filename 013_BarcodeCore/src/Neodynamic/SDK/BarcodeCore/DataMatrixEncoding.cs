namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>Specifies the set of characters (code page) to encode
    /// </summary>
    public enum DataMatrixEncoding
    {
        /// <summary>
        /// Auto is 0, so a default value lets the library choose the encodation.
        /// </summary>
        Auto = 0,
        Ascii = 1,
        C40 = 2,
        Text = 3,
        Base256 = 4,
        AnsiX12 = 5,
        EDIFACT = 6
    }
}
