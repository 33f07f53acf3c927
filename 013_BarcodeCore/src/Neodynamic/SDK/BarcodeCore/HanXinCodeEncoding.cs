namespace Neodynamic.SDK.BarcodeCore
{

    /// <summary>
    /// Specifies the optimal encoding mode for mixed data
    /// </summary>
    public enum HanXinCodeEncoding
    {
        /// <summary>
        /// Auto is 0. The explicit numbers 1 to 7 keep each mode's value fixed.
        /// </summary>
        Auto = 0,
        Numeric = 1,
        Text = 2,
        BinaryByte = 3,
        ChineseReg1 = 4,
        ChineseReg2 = 5,
        GB18030Bytes2 = 6,
        GB18030Bytes4 = 7
    }
}
