/*
 * Bearer bar choices. None is 0, so a default value means none.
 */
namespace Neodynamic.SDK.BarcodeCore
{
    public enum BearerBarStyle
    {
        None = 0,
        Frame = 1,
        HorizontalRules = 2
    }
}
