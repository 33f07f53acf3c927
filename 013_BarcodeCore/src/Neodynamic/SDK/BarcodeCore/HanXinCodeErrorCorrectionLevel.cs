namespace Neodynamic.SDK.BarcodeCore
{

    /// <summary> Controls the level of Reed-Solomon error correction information contained in the symbol
    /// </summary>
    public enum HanXinCodeErrorCorrectionLevel
    {
        /// <summary>
        /// Level 1: 8%
        /// </summary>
        L1 = 0,

        /// <summary>
        /// Level 2: 15%
        /// </summary>
        L2 = 1,

        /// <summary>
        /// Level 3: 23%
        /// </summary>
        L3 = 2,

        /// <summary>
        /// Levell 4: 30%
        /// </summary>
        L4 = 3
    }
}
