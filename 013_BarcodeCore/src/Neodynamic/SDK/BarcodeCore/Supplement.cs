namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Specifies the Supplement (Add-On) to be embedded and encoded into the main barcode (Upc-A, Upc-E, EAN-8, EAN-13). Supplement is a secondary barcode added to the main barcode (UPC/EAN).
    /// </summary>
    public enum Supplement
    {
        /// <summary>
        /// None is 0, so a default value adds no supplement. Digits2 is 1 and Digits5 is 2.
        /// </summary>
        None = 0,
        Digits2 = 1,
        Digits5 = 2
    }
}
