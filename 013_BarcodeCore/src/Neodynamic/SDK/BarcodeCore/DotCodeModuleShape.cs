namespace Neodynamic.SDK.BarcodeCore
{

    // Enum for the different possible DotCode Module shapes
    public enum DotCodeModuleShape
    {
        /// <summary>
        /// Circle is 0 and the default shape.
        /// </summary>
        Circle = 0,
        Square
    }
}
