namespace Neodynamic.SDK.BarcodeCore
{

    // Enum for the different possible Color Fields
    public enum Pharmacode2DColorFields
    {
        /// <summary>
        /// None is 0. The others are numbered implicitly in declared order.
        /// </summary>
        None = 0,
        Standard,
        ExtraColorsVariantA,
        ExtraColorsVariantB
    }
}
