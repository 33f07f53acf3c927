namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// The mode of the Maxicode. Mode 2 to 4 are the TNT standard modes. Mode 5 and 6 are used as defined in the ECC200 specification for use by PASS.
    /// </summary>
    public enum MaxiCodeModes
    {
        /// <summary>
        /// There is no member with value 0 or 1, so a default-initialized value matches no mode.
        /// </summary>
        Mode2 = 2,
        Mode3 = 3,
        Mode4 = 4,
        Mode5 = 5,
        Mode6 = 6
    }
}
