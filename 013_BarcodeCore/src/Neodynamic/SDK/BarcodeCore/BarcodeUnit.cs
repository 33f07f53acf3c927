namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Specifies the units that can be used to define margins.
    /// </summary>
    public enum BarcodeUnit
    {
        /// <summary>
        /// Each number is explicit, so a stored integer keeps its meaning if members are reordered.
        /// </summary>
        Inch = 0,
        Millimeter = 1,
        Centimeter = 2,
        Mils = 3
    }
}
