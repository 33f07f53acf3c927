/*
 * L through H map to 0 through 3; the default value is L.
 */
namespace Neodynamic.SDK.BarcodeCore
{
    public  enum QRCodeErrorCorrectionLevel
    {
        L = 0,
        M = 1,
        Q = 2,
        H = 3
    }
}
