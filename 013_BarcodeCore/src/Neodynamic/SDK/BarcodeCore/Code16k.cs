namespace Neodynamic.SDK.BarcodeCore
{

    /// <summary>
    /// Version number
    /// </summary>
    public enum Code16k
    {
        /// <summary>
        /// Version numbers match the member names, from 0 to 2.
        /// </summary>
        Mode0 = 0,
        Mode1 = 1,
        Mode2 = 2
    }
}
