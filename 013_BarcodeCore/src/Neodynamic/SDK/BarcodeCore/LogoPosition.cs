namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Specifies how logo is positioned when using AddLogo method
    /// </summary>
    /// <seealso cref="BarcodeBase.AddLogo"/>
    /// <seealso cref="Neodynamic.SDK.Barcode.Barcode.AddLogo"/>
    /// <seealso cref="Neodynamic.SDK.Barcode.CompositeBarcode.AddLogo"/>
    public enum LogoPosition
    {
        /// <summary>
        /// Top is 0 and the default. Bottom is 1.
        /// </summary>
        Top = 0,
        Bottom = 1
    }
}
