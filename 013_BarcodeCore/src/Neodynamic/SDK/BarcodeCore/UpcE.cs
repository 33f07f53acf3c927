namespace Neodynamic.SDK.BarcodeCore
{

    /// <summary>
    /// Represents the number of System for UPC-E barcode
    /// </summary>
    public enum UpcE
    {
        /// <summary>
        /// Each value equals the number system digit in its name.
        /// </summary>
        System0 = 0,
        System1 = 1
    }
}
