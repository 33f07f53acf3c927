/*
 * Four FIM members are numbered implicitly, so A is 0 and D is 3.
 */
namespace Neodynamic.SDK.BarcodeCore
{
    public enum FIM
    {
        A = 0,
        B,
        C,
        D
    }
}
