namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Represents the different types of QR Code Art Module Shapes
    /// </summary>
    public enum ArtModuleShape
    {
        /// <summary>
        /// Rect is 0 and the default. The other members are numbered in declared order.
        /// </summary>
        Rect = 0,
        RoundRect,
        Dot,
        Circle,
        ZebraHorizontal,
        ZebraVertical,
        Diamond
    }
}
