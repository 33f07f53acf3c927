namespace Neodynamic.SDK.BarcodeCore
{
    // Enum for the different possible Trigger Marks
    public enum Pharmacode2DTriggerMark
    {
        /// <summary>
        /// None is 0. The sides are numbered 1 to 4 implicitly.
        /// </summary>
        None = 0,
        Left,
        Right,
        Top,
        Bottom
    }
}
