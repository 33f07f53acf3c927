/*
 * Auto is 0, and each M member's value equals its digit, so M3 is 3.
 */
namespace Neodynamic.SDK.BarcodeCore
{
    public enum MicroQRCodeVersion
    {
        Auto = 0,
        M1 = 1,
        M2 = 2,
        M3 = 3,
        M4 = 4
    }
}
