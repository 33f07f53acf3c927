namespace Neodynamic.SDK.BarcodeCore
{

    /// <summary>
    /// Start/stop character
    /// </summary>
    public enum CodabarStartStopChar
    {
        /// <summary>
        /// A is 0 and the default. B, C and D follow implicitly.
        /// </summary>
        A = 0,
        B,
        C,
        D
    }
}
