namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Specifies the position where text messages are placed when using AppendText method
    /// </summary>
    /// <remarks>
    /// <para>
    /// &quot;Above...&quot; values indicate that text is placed above barcode while
    /// &quot;Below...&quot; values indicate that appended text is placed below barcode.
    /// </para>
    /// <para>
    /// &quot;Left&quot; places text so its left side (beginning of text) is at the left side
    /// of barcode and so forth for other alignment values.
    /// </para>
    /// <para>
    /// &quot;Justify&quot; stretches appended text so it fits the barcode's width
    /// </para>
    /// </remarks>
    /// <seealso cref="BarcodeBase.AppendText"/>
    /// <seealso cref="Neodynamic.SDK.Barcode.Barcode.AppendText"/>
    /// <seealso cref="Neodynamic.SDK.Barcode.CompositeBarcode.AppendText"/>
    public enum Alignment
    {
        /// <summary>
        /// Above values are 0 to 3 and Below values are 4 to 7, in the same Center, Left, Right,
        /// Justify order.
        /// </summary>
        AboveCenter = 0,
        /// <summary>
        /// Members after the first are numbered implicitly, so inserting one here renumbers every
        /// member after it.
        /// </summary>
        AboveLeft,
        AboveRight,
        AboveJustify,
        BelowCenter,
        BelowLeft,
        BelowRight,
        BelowJustify
    }
}
