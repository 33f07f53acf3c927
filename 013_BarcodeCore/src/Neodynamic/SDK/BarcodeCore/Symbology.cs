/*
 * Names each barcode type, with every number written out rather than implied. Values run from 0 to
 * 195, but 79 and 146 are unused, so a loop or array that assumes contiguous values from 0 meets
 * gaps. Several members share a base name and differ only in prefix, such as
 * GS1DataBarOmnidirectional, GS1DataBar14 and Rss14 at 66 to 68. Each has its own number, so a
 * switch case on one does not catch the others.
 */
namespace Neodynamic.SDK.BarcodeCore
{
    public enum Symbology
    {
        Codabar = 0,

        Code11 = 1,

        /// <summary>
        /// Code16k here, and Code128 below, share names with enum types of this namespace. Writing
        /// Symbology.Code16k keeps the member apart from the type.
        /// </summary>
        Code16k = 2,

        Code39 = 3,

        Code93 = 4,

        Code128 = 5,

        DataMatrix = 6,

        Ean8 = 7,

        Ean13 = 8,

        Industrial2of5 = 9,

        Interleaved2of5 = 10,

        Isbn = 11,

        Msi = 12,

        Pdf417 = 13,

        Planet = 14,

        Postnet = 15,

        UccEan128 = 16,

        UpcA = 17,

        UpcE = 18,

        UspsOneCode4CB = 19,

        RoyalMail = 20,

        AustraliaPost = 21,

        RoyalTpgPostKix = 22,

        Sscc18 = 23,

        Pzn = 24,

        DeutschePostLeitcode = 25,

        DeutschePostIdentcode = 26,

        UspsTrayLabel = 27,

        UspsSackLabel = 28,

        EanVelocity = 29,

        SingaporePost = 30,

        Jan8 = 31,

        Jan13 = 32,

        SwissPostParcel = 33,

        Opc = 34,

        Ean99 = 35,

        Itf14 = 36,

        Scc14 = 37,

        Issn = 38,

        Ismn = 39,

        NumlyNumber = 40,

        /// <summary>
        /// QRCode is 41. Members such as GS1QRCode, HibcLicQRCode and SwissQRCode sit much later,
        /// at 150 and above.
        /// </summary>
        QRCode = 41,

        UspsFim = 42,

        UspsHorizontalBars = 43,

        Telepen = 44,

        Pharmacode = 45,

        Semacode = 46,

        Code32 = 47,

        UspsPicUccEan128 = 48,

        FedExGround96 = 49,

        AztecCode = 50,

        CompactPdf417 = 51,

        MacroPdf417 = 52,

        MicroPdf417 = 53,

        VicsBol = 54,

        VicsScacPro = 55,

        ItalianPost25 = 56,

        Isbt128 = 57,

        HibcLic39 = 58,

        HibcLic128 = 59,

        HibcPas39 = 60,

        HibcPas128 = 61,

        UspsIntelligentMail = 62,

        EanUpcAddOn2 = 63,

        EanUpcAddOn5 = 64,

        UspsPicCode128 = 65,

        /// <summary>
        /// Values 66 to 68 begin the prefix groups. The truncated, stacked and stacked
        /// omnidirectional families after them repeat the pattern in threes up to 77.
        /// </summary>
        GS1DataBarOmnidirectional = 66,

        GS1DataBar14 = 67,
        Rss14 = 68,

        GS1DataBarTruncated = 69,

        GS1DataBar14Truncated = 70,

        Rss14Truncated = 71,

        GS1DataBarStacked = 72,

        GS1DataBar14Stacked = 73,

        Rss14Stacked = 74,

        GS1DataBarStackedOmnidirectional = 75,

        GS1DataBar14StackedOmnidirectional = 76,

        Rss14StackedOmnidirectional = 77,

        /// <summary>
        /// No member takes 79, so GS1DataBarLimited at 78 is followed directly by RssLimited at 80.
        /// Casting 79 to Symbology yields a value that matches no name.
        /// </summary>
        GS1DataBarLimited = 78,

        RssLimited = 80,

        GS1DataBarExpanded = 81,

        RssExpanded = 82,

        GS1DataBarExpandedStacked = 83,

        RssExpandedStacked = 84,

        GS1128 = 85,

        MaxiCode = 86,

        MicroQRCode = 87,

        Matrix2of5 = 88,

        DanishPostal39 = 89,

        FrenchPostal39AR = 90,

        IATA2of5 = 91,

        AustraliaPostDomesticEParcelBarcode = 92,

        UspsIntelligentMailContainerBarcode = 93,

        KodakPatchCode = 94,

        GS1DataMatrix = 95,

        /// <summary>
        /// From 96 to 145 the members add CCA, CCB or CCC suffixes to the base names above, each
        /// with its own number again. For example, UpcACCA is 100 and UpcACCB is 101.
        /// </summary>
        Ean13CCA = 96,

        Ean13CCB = 97,

        Ean8CCA = 98,

        Ean8CCB = 99,

        UpcACCA = 100,

        UpcACCB = 101,

        UpcECCA = 102,

        UpcECCB = 103,
        UccEan128CCA = 104,

        UccEan128CCB = 105,

        UccEan128CCC = 106,
        GS1128CCA = 107,

        GS1128CCB = 108,

        GS1128CCC = 109,
        GS1DataBarOmnidirectionalCCA = 110,

        GS1DataBar14CCA = 111,
        Rss14CCA = 112,

        GS1DataBarOmnidirectionalCCB = 113,

        GS1DataBar14CCB = 114,
        Rss14CCB = 115,

        GS1DataBarTruncatedCCA = 116,

        GS1DataBar14TruncatedCCA = 117,

        Rss14TruncatedCCA = 118,

        GS1DataBarTruncatedCCB = 119,

        GS1DataBar14TruncatedCCB = 120,

        Rss14TruncatedCCB = 121,

        GS1DataBarLimitedCCA = 122,

        RssLimitedCCA = 123,

        GS1DataBarLimitedCCB = 124,

        RssLimitedCCB = 125,

        GS1DataBarStackedCCA = 126,

        GS1DataBar14StackedCCA = 127,

        Rss14StackedCCA = 128,

        GS1DataBarStackedCCB = 129,

        GS1DataBar14StackedCCB = 130,

        Rss14StackedCCB = 131,

        GS1DataBarStackedOmnidirectionalCCA = 132,

        GS1DataBar14StackedOmnidirectionalCCA = 133,

        Rss14StackedOmnidirectionalCCA = 134,

        GS1DataBarStackedOmnidirectionalCCB = 135,

        GS1DataBar14StackedOmnidirectionalCCB = 136,

        Rss14StackedOmnidirectionalCCB = 137,

        GS1DataBarExpandedCCA = 138,

        RssExpandedCCA = 139,

        GS1DataBarExpandedCCB = 140,

        RssExpandedCCB = 141,

        GS1DataBarExpandedStackedCCA = 142,

        RssExpandedStackedCCA = 143,

        GS1DataBarExpandedStackedCCB = 144,

        RssExpandedStackedCCB = 145,

        /// <summary>
        /// 146 is unused, so Ean14 is 147 rather than one past RssExpandedStackedCCB at 145.
        /// </summary>
        Ean14 = 147,

        Dun14Itf = 148,

        Dun14Ean = 149,

        GS1QRCode = 150,

        Ppn = 151,

        IFAsecurPharm = 152,

        DhlAwb = 153,

        /// <summary>
        /// Members from 154 to 160 join the Hibc and Isbt128 names to DataMatrix, QRCode or
        /// AztecCode suffixes.
        /// </summary>
        HibcLicDataMatrix = 154,

        HibcLicQRCode = 155,

        HibcLicAztecCode = 156,

        HibcPasDataMatrix = 157,

        HibcPasQRCode = 158,

        HibcPasAztecCode = 159,

        Isbt128DataMatrix = 160,

        DeutschePostResponsePlusPostMatrix = 161,

        DeutschePostBzl = 162,

        UspsIntelligentMailPackageBarcode = 163,

        HanXinCode = 164,

        JapanPost = 165,

        KoreaPost = 166,

        DataLogic2of5 = 167,

        MailmarkCMDM = 168,

        Mailmark4StateC = 169,

        Mailmark4StateL = 170,

        DotCode = 171,

        GS1AztecCode = 172,

        SwissQRCode = 173,

        Pharmacode2D = 174,

        ChannelCode = 175,

        JABCode = 176,

        Plessey = 177,

        EPCQRCode = 178,

        Code49 = 179,

        CodablockF = 180,

        Tlc39 = 181,

        HibcLicCodablockF = 182,

        HibcPasCodablockF = 183,

        TriOptic = 184,

        DINSpecQRCode = 185,

        DINSpecDataMatrix = 186,

        /// <summary>
        /// RectMicroQRCode and GS1RectMicroQRCode at 187 and 188 are separate from MicroQRCode at
        /// 87.
        /// </summary>
        RectMicroQRCode = 187,

        GS1RectMicroQRCode = 188,

        DPDCode = 189,

        DAFT = 190,

        VINCode39 = 191,

        VINQRCode = 192,

        VINDataMatrix = 193,

        PharmacodeTwoTrack = 194,

        /// <summary>
        /// Ultracode at 195 is the highest value. A new member needs a number not already taken,
        /// because duplicate values would make two names compare equal.
        /// </summary>
        Ultracode = 195
    }
}
