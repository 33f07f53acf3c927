/*
 * Lists symbol sizes for Aztec Code. Auto is 0, which is the default for an unassigned field.
 * Fixed sizes count upward as the side length grows. Where a size has both forms, the Compact
 * member takes the next number, so C19X19 is 2 and C19X19Compact is 3.
 */
namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Symbol type (specifies the size or ability to expand)
    /// </summary>

    public enum AztecCodeFormat
    {
        Auto = 0,
        C15X15Compact = 1,
        C19X19 = 2,
        C19X19Compact = 3,
        C23X23 = 4,
        C23X23Compact = 5,
        C27X27 = 6,
        C27X27Compact = 7,
        /// <summary>
        /// From C31X31 on there are no Compact members, so each value steps by one per size, up to
        /// C151X151 at 36.
        /// </summary>
        C31X31 = 8,
        C37X37 = 9,
        C41X41 = 10,
        C45X45 = 11,
        C49X49 = 12,
        C53X53 = 13,
        C57X57 = 14,
        C61X61 = 15,
        C67X67 = 16,
        C71X71 = 17,
        C75X75 = 18,
        C79X79 = 19,
        C83X83 = 20,
        C87X87 = 21,
        C91X91 = 22,
        C95X95 = 23,
        C101X101 = 24,
        C105X105 = 25,
        C109X109 = 26,
        C113X113 = 27,
        C117X117 = 28,
        C121X121 = 29,
        C125X125 = 30,
        C131X131 = 31,
        C135X135 = 32,
        C139X139 = 33,
        C143X143 = 34,
        C147X147 = 35,
        C151X151 = 36,
    }
}
