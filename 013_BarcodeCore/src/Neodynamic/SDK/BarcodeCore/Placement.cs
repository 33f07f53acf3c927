/*
 * Four sides numbered 0 to 3; the default value is Left.
 */
namespace Neodynamic.SDK.BarcodeCore
{
    public enum Placement
    {
        Left = 0,
        Right = 1,
        Top = 2,
        Bottom = 3
    }
}
