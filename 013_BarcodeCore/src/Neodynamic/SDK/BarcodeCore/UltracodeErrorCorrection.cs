/*
 * Six levels, Level0 to Level5, whose values equal their trailing digit.
 */
namespace Neodynamic.SDK.BarcodeCore
{
    public enum UltracodeErrorCorrection
    {
        Level0 = 0,
        Level1 = 1,
        Level2 = 2,
        Level3 = 3,
        Level4 = 4,
        Level5 = 5
    }
}
