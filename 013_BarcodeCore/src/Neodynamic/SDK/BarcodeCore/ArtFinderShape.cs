namespace Neodynamic.SDK.BarcodeCore
{

    /// <summary>
    /// Represents the different types of QR Code Art Finder Shapes
    /// </summary>
    public enum ArtFinderShape
    {
        /// <summary>
        /// Rect is 0 and the default. The other members follow in declared order.
        /// </summary>
        Rect = 0,
        RoundRect,
        Circle
    }
}
