/*
 * Lists Data Matrix symbol sizes. Auto is 0 and AutoDMRE is 1. Fixed sizes start at 2, and the
 * DMRE members form a separate block from 32 to 43.
 */
namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Specifies the size of the symbol
    /// </summary>
    public enum DataMatrixFormat
    {
        Auto = 0,
        AutoDMRE = 1,
        /// <summary>
        /// Values 2 to 31 mix square and rectangular sizes in order of area (rows times columns).
        /// For example, C8X18 (144) follows C12X12 (144).
        /// </summary>
        C10X10 = 2,
        C12X12 = 3,
        C8X18 = 4,
        C14X14 = 5,
        C8X32 = 6,
        C16X16 = 7,
        C12X26 = 8,
        C18X18 = 9,
        C20X20 = 10,
        C12X36 = 11,
        C22X22 = 12,
        C16X36 = 13,
        C24X24 = 14,
        C26X26 = 15,
        C16X48 = 16,
        C32X32 = 17,
        C36X36 = 18,
        C40X40 = 19,
        C44X44 = 20,
        C48X48 = 21,
        C52X52 = 22,
        C64X64 = 23,
        C72X72 = 24,
        C80X80 = 25,
        C88X88 = 26,
        C96X96 = 27,
        C104X104 = 28,
        C120X120 = 29,
        C132X132 = 30,
        C144X144 = 31,
        /// <summary>
        /// This block also rises by area, from 8x48 (384) to 26x64 (1664).
        /// </summary>
        DMRE8X48 = 32,
        DMRE8X64 = 33,
        DMRE12X64 = 34,
        DMRE24X32 = 35,
        DMRE26X32 = 36,
        DMRE24X36 = 37,
        DMRE16X64 = 38,
        DMRE26X40 = 39,
        DMRE24X48 = 40,
        DMRE26X48 = 41,
        DMRE24X64 = 42,
        DMRE26X64 = 43
    }
}
