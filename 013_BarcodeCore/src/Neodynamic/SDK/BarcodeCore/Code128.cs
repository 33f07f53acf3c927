/*
 * Code128 choices: Auto is 0, and A, B and C take 1 to 3.
 */
namespace Neodynamic.SDK.BarcodeCore
{
    public enum Code128
    {
        Auto = 0,
        A = 1,
        B = 2,
        C = 3
    }
}
