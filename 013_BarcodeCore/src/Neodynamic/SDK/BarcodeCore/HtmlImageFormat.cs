namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Specifies the format of the barcode image when exporting the barcode in HTML format
    /// </summary>
    public enum HtmlImageFormat
    {
        /// <summary>
        /// Png is 0 and the default. Each number is explicit.
        /// </summary>
        Png = 0,

        Jpeg = 1,

        Gif = 2,

        Svg = 3
    }
}
