namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Determines whether the Telepen barcode will use 7 bit ASCII (Full Mode) or 4 bit numeric (Numeric Mode) character encoding
    /// </summary>
    public enum TelepenEncoding
    {
        /// <summary>
        /// Ascii is 0 and the default.
        /// </summary>
        Ascii = 0,
        Numeric = 1
    }
}
