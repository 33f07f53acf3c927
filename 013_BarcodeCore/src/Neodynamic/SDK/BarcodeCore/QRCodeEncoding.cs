/*
 * Encoding choices, with Auto as 0, the default when left unassigned.
 */
namespace Neodynamic.SDK.BarcodeCore
{
    public enum QRCodeEncoding
    {
        Auto = 0,
        Numeric = 1,
        AlphaNumeric = 2,
        Kanji = 3,
        Byte = 4
    }
}
