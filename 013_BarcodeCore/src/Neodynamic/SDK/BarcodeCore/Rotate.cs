namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Defines the number of degrees the barcode is to be rotated
    /// </summary>
    public enum Rotate
    {
        /// <summary>
        /// Each value times 90 gives the angle in degrees, e.g. Degree270 = 3 gives 270.
        /// </summary>
        None = 0,
        Degree90 = 1,
        Degree180 = 2,
        Degree270 = 3
    }
}
