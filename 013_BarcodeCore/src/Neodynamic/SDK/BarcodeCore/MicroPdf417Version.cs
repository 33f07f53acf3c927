namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Symbol size (rows x columns)
    /// </summary>
    /// <remarks>
    /// Value &quot;Auto&quot; will set the MicroPdf417 symbol to the smallest symbol that will comfortably accept your selected data in the selected mode.
    /// </remarks>
    public enum MicroPdf417Version
    {
        // Auto generate symbol size
        Auto = 0,
        /// <summary>
        /// Values increase by row count first, then by columns within a row count.
        /// </summary>
        V1X11 = 1,
        V1X14 = 2,
        V1X17 = 3,
        V1X20 = 4,
        V1X24 = 5,
        V1X28 = 6,
        V2X8 = 7,
        V2X11 = 8,
        V2X14 = 9,
        V2X17 = 10,
        V2X20 = 11,
        V2X23 = 12,
        V2X26 = 13,
        V3X6 = 14,
        V3X8 = 15,
        V3X10 = 16,
        V3X12 = 17,
        V3X15 = 18,
        V3X20 = 19,
        V3X26 = 20,
        V3X32 = 21,
        V3X38 = 22,
        V3X44 = 23,
        /// <summary>
        /// The four-column versions occupy 24 to 34.
        /// </summary>
        V4X4 = 24,
        V4X6 = 25,
        V4X8 = 26,
        V4X10 = 27,
        V4X12 = 28,
        V4X15 = 29,
        V4X20 = 30,
        V4X26 = 31,
        V4X32 = 32,
        V4X38 = 33,
        V4X44 = 34
    }
}
