namespace Neodynamic.SDK.BarcodeCore
{
    public enum QRCodeMask
    {
        // Automaically select the most suitable QRCode mask
        Auto = 0,

        /// <summary>
        /// MaskN has value N + 1 because Auto takes 0.
        /// </summary>
        Mask0 = 1,

        Mask1,

        Mask2,

        Mask3,

        Mask4,

        Mask5,

        Mask6,

        Mask7
    }
}
