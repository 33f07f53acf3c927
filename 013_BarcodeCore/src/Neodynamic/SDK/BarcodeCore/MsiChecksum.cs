namespace Neodynamic.SDK.BarcodeCore
{

    /// <summary>
    /// Defines how many check digits should the barcode account for and what algorithms should be used in the check digit computation
    /// </summary>
    public enum MsiChecksum
    {
        /// <summary>
        /// OneMod10 is 0 and the default.
        /// </summary>
        OneMod10 = 0,
        TwoMod10 = 1,
        Mod11AndMod10 = 2
    }
}
