/*
 * Classifies characters for cursive joining and maps a character and a ShapingForm to a
 * replacement character. GetJoiningType walks an ascending chain of single values and inclusive
 * ranges of char codes. For any value outside them it falls back to the category from
 * CharLookup.FindMapping, so marks and format characters come back as Transparent.
 * GetPresentationForm packs the character and the form into one int key and looks it up in a
 * static table, which the static constructor fills before either method first runs. The two
 * methods share no state and can be called in any order, and every member of the class is static.
 */
using System.Collections.Generic;

internal abstract class ArabicShaper
{

    /// <summary>
    /// Keys pack the character into the low 16 bits and the ShapingForm value above them, by the
    /// same formula GetPresentationForm uses, and each value is the replacement character. Form
    /// values 0 to 3 occur. For example, 1659, 67195, 132731 and 198267 are the four entries for
    /// character 1659: they are 0 &lt;&lt; 16, 1 &lt;&lt; 16, 2 &lt;&lt; 16 and 3 &lt;&lt; 16, each
    /// OR 1659.
    /// </summary>
    private static Dictionary<int, char> presentationForms;
    /// <summary>
    /// Runs once, before the first access to any member of the class, and fills the table by
    /// indexer assignment. A repeated key would therefore quietly keep the later value instead of
    /// throwing as Add would, and the order of the assignments has no other effect. Not every
    /// character has all four forms, and a missing key makes GetPresentationForm return its input
    /// unchanged.
    /// </summary>
    static ArabicShaper()
    {
        presentationForms = new Dictionary<int, char>();
        // 198257 is 3 << 16 | 1649 and 132721 is 2 << 16 | 1649. No form 0 or form 1 key exists
        // for 1649, which GetJoiningType reports as RightJoining, so those requests return 1649
        // itself.
        presentationForms[198257] = 'ﭐ';
        presentationForms[132721] = 'ﭑ';
        presentationForms[198267] = 'ﭒ';
        presentationForms[132731] = 'ﭓ';
        presentationForms[1659] = 'ﭔ';
        presentationForms[67195] = 'ﭕ';
        presentationForms[198270] = 'ﭖ';
        presentationForms[132734] = 'ﭗ';
        presentationForms[1662] = 'ﭘ';
        presentationForms[67198] = 'ﭙ';
        presentationForms[198272] = 'ﭚ';
        presentationForms[132736] = 'ﭛ';
        presentationForms[1664] = 'ﭜ';
        presentationForms[67200] = 'ﭝ';
        presentationForms[198266] = 'ﭞ';
        presentationForms[132730] = 'ﭟ';
        presentationForms[1658] = 'ﭠ';
        presentationForms[67194] = 'ﭡ';
        presentationForms[198271] = 'ﭢ';
        presentationForms[132735] = 'ﭣ';
        presentationForms[1663] = 'ﭤ';
        presentationForms[67199] = 'ﭥ';
        presentationForms[198265] = 'ﭦ';
        presentationForms[132729] = 'ﭧ';
        presentationForms[1657] = 'ﭨ';
        presentationForms[67193] = 'ﭩ';
        presentationForms[198308] = 'ﭪ';
        presentationForms[132772] = 'ﭫ';
        presentationForms[1700] = 'ﭬ';
        presentationForms[67236] = 'ﭭ';
        presentationForms[198310] = 'ﭮ';
        presentationForms[132774] = 'ﭯ';
        presentationForms[1702] = 'ﭰ';
        presentationForms[67238] = 'ﭱ';
        presentationForms[198276] = 'ﭲ';
        presentationForms[132740] = 'ﭳ';
        presentationForms[1668] = 'ﭴ';
        presentationForms[67204] = 'ﭵ';
        presentationForms[198275] = 'ﭶ';
        presentationForms[132739] = 'ﭷ';
        presentationForms[1667] = 'ﭸ';
        presentationForms[67203] = 'ﭹ';
        presentationForms[198278] = 'ﭺ';
        presentationForms[132742] = 'ﭻ';
        presentationForms[1670] = 'ﭼ';
        presentationForms[67206] = 'ﭽ';
        presentationForms[198279] = 'ﭾ';
        presentationForms[132743] = 'ﭿ';
        presentationForms[1671] = 'ﮀ';
        presentationForms[67207] = 'ﮁ';
        // 198285 and 132749 are the form 3 and form 2 keys for 1677, which GetJoiningType places
        // in a RightJoining range. 1677 has no form 0 or form 1 key.
        presentationForms[198285] = 'ﮂ';
        presentationForms[132749] = 'ﮃ';
        presentationForms[198284] = 'ﮄ';
        presentationForms[132748] = 'ﮅ';
        presentationForms[198286] = 'ﮆ';
        presentationForms[132750] = 'ﮇ';
        presentationForms[198280] = 'ﮈ';
        presentationForms[132744] = 'ﮉ';
        presentationForms[198296] = 'ﮊ';
        presentationForms[132760] = 'ﮋ';
        presentationForms[198289] = 'ﮌ';
        presentationForms[132753] = 'ﮍ';
        presentationForms[198313] = 'ﮎ';
        presentationForms[132777] = 'ﮏ';
        presentationForms[1705] = 'ﮐ';
        presentationForms[67241] = 'ﮑ';
        presentationForms[198319] = 'ﮒ';
        presentationForms[132783] = 'ﮓ';
        presentationForms[1711] = 'ﮔ';
        presentationForms[67247] = 'ﮕ';
        presentationForms[198323] = 'ﮖ';
        presentationForms[132787] = 'ﮗ';
        presentationForms[1715] = 'ﮘ';
        presentationForms[67251] = 'ﮙ';
        presentationForms[198321] = 'ﮚ';
        presentationForms[132785] = 'ﮛ';
        presentationForms[1713] = 'ﮜ';
        presentationForms[67249] = 'ﮝ';
        presentationForms[198330] = 'ﮞ';
        presentationForms[132794] = 'ﮟ';
        presentationForms[198331] = 'ﮠ';
        presentationForms[132795] = 'ﮡ';
        presentationForms[1723] = 'ﮢ';
        presentationForms[67259] = 'ﮣ';
        presentationForms[198336] = 'ﮤ';
        presentationForms[132800] = 'ﮥ';
        presentationForms[198337] = 'ﮦ';
        presentationForms[132801] = 'ﮧ';
        presentationForms[1729] = 'ﮨ';
        presentationForms[67265] = 'ﮩ';
        presentationForms[198334] = 'ﮪ';
        presentationForms[132798] = 'ﮫ';
        presentationForms[1726] = 'ﮬ';
        presentationForms[67262] = 'ﮭ';
        presentationForms[198354] = 'ﮮ';
        presentationForms[132818] = 'ﮯ';
        presentationForms[198355] = 'ﮰ';
        presentationForms[132819] = 'ﮱ';
        presentationForms[198317] = 'ﯓ';
        presentationForms[132781] = 'ﯔ';
        presentationForms[1709] = 'ﯕ';
        presentationForms[67245] = 'ﯖ';
        presentationForms[198343] = 'ﯗ';
        presentationForms[132807] = 'ﯘ';
        presentationForms[198342] = 'ﯙ';
        presentationForms[132806] = 'ﯚ';
        presentationForms[198344] = 'ﯛ';
        presentationForms[132808] = 'ﯜ';
        // 198263 is 3 << 16 | 1655 and is the only key for 1655, so every other form of 1655 comes
        // back unchanged.
        presentationForms[198263] = 'ﯝ';
        presentationForms[198347] = 'ﯞ';
        presentationForms[132811] = 'ﯟ';
        presentationForms[198341] = 'ﯠ';
        presentationForms[132805] = 'ﯡ';
        presentationForms[198345] = 'ﯢ';
        presentationForms[132809] = 'ﯣ';
        presentationForms[198352] = 'ﯤ';
        presentationForms[132816] = 'ﯥ';
        presentationForms[1744] = 'ﯦ';
        presentationForms[67280] = 'ﯧ';
        // 1609 and 67145 are the form 0 and form 1 keys for 1609. Its form 2 and form 3 keys,
        // 132681 and 198217, are assigned further down, and where they are placed does not change
        // the result since each assignment targets its own key.
        presentationForms[1609] = 'ﯨ';
        presentationForms[67145] = 'ﯩ';
        presentationForms[198348] = 'ﯼ';
        presentationForms[132812] = 'ﯽ';
        presentationForms[1740] = 'ﯾ';
        presentationForms[67276] = 'ﯿ';
        // 198177 is 3 << 16 | 1569 and is the only key for 1569, a value GetJoiningType reports as
        // NonJoining.
        presentationForms[198177] = 'ﺀ';
        presentationForms[198178] = 'ﺁ';
        presentationForms[132642] = 'ﺂ';
        presentationForms[198179] = 'ﺃ';
        presentationForms[132643] = 'ﺄ';
        presentationForms[198180] = 'ﺅ';
        presentationForms[132644] = 'ﺆ';
        presentationForms[198181] = 'ﺇ';
        presentationForms[132645] = 'ﺈ';
        presentationForms[198182] = 'ﺉ';
        presentationForms[132646] = 'ﺊ';
        presentationForms[1574] = 'ﺋ';
        presentationForms[67110] = 'ﺌ';
        presentationForms[198183] = 'ﺍ';
        presentationForms[132647] = 'ﺎ';
        presentationForms[198184] = 'ﺏ';
        presentationForms[132648] = 'ﺐ';
        presentationForms[1576] = 'ﺑ';
        presentationForms[67112] = 'ﺒ';
        presentationForms[198185] = 'ﺓ';
        presentationForms[132649] = 'ﺔ';
        presentationForms[198186] = 'ﺕ';
        presentationForms[132650] = 'ﺖ';
        presentationForms[1578] = 'ﺗ';
        presentationForms[67114] = 'ﺘ';
        presentationForms[198187] = 'ﺙ';
        presentationForms[132651] = 'ﺚ';
        presentationForms[1579] = 'ﺛ';
        presentationForms[67115] = 'ﺜ';
        presentationForms[198188] = 'ﺝ';
        presentationForms[132652] = 'ﺞ';
        presentationForms[1580] = 'ﺟ';
        presentationForms[67116] = 'ﺠ';
        presentationForms[198189] = 'ﺡ';
        presentationForms[132653] = 'ﺢ';
        presentationForms[1581] = 'ﺣ';
        presentationForms[67117] = 'ﺤ';
        presentationForms[198190] = 'ﺥ';
        presentationForms[132654] = 'ﺦ';
        presentationForms[1582] = 'ﺧ';
        presentationForms[67118] = 'ﺨ';
        presentationForms[198191] = 'ﺩ';
        presentationForms[132655] = 'ﺪ';
        presentationForms[198192] = 'ﺫ';
        presentationForms[132656] = 'ﺬ';
        presentationForms[198193] = 'ﺭ';
        presentationForms[132657] = 'ﺮ';
        presentationForms[198194] = 'ﺯ';
        presentationForms[132658] = 'ﺰ';
        presentationForms[198195] = 'ﺱ';
        presentationForms[132659] = 'ﺲ';
        presentationForms[1587] = 'ﺳ';
        presentationForms[67123] = 'ﺴ';
        presentationForms[198196] = 'ﺵ';
        presentationForms[132660] = 'ﺶ';
        presentationForms[1588] = 'ﺷ';
        presentationForms[67124] = 'ﺸ';
        presentationForms[198197] = 'ﺹ';
        presentationForms[132661] = 'ﺺ';
        presentationForms[1589] = 'ﺻ';
        presentationForms[67125] = 'ﺼ';
        presentationForms[198198] = 'ﺽ';
        presentationForms[132662] = 'ﺾ';
        presentationForms[1590] = 'ﺿ';
        presentationForms[67126] = 'ﻀ';
        presentationForms[198199] = 'ﻁ';
        presentationForms[132663] = 'ﻂ';
        presentationForms[1591] = 'ﻃ';
        presentationForms[67127] = 'ﻄ';
        presentationForms[198200] = 'ﻅ';
        presentationForms[132664] = 'ﻆ';
        presentationForms[1592] = 'ﻇ';
        presentationForms[67128] = 'ﻈ';
        presentationForms[198201] = 'ﻉ';
        presentationForms[132665] = 'ﻊ';
        presentationForms[1593] = 'ﻋ';
        presentationForms[67129] = 'ﻌ';
        presentationForms[198202] = 'ﻍ';
        presentationForms[132666] = 'ﻎ';
        presentationForms[1594] = 'ﻏ';
        presentationForms[67130] = 'ﻐ';
        presentationForms[198209] = 'ﻑ';
        presentationForms[132673] = 'ﻒ';
        presentationForms[1601] = 'ﻓ';
        presentationForms[67137] = 'ﻔ';
        presentationForms[198210] = 'ﻕ';
        presentationForms[132674] = 'ﻖ';
        presentationForms[1602] = 'ﻗ';
        presentationForms[67138] = 'ﻘ';
        presentationForms[198211] = 'ﻙ';
        presentationForms[132675] = 'ﻚ';
        presentationForms[1603] = 'ﻛ';
        presentationForms[67139] = 'ﻜ';
        presentationForms[198212] = 'ﻝ';
        presentationForms[132676] = 'ﻞ';
        presentationForms[1604] = 'ﻟ';
        presentationForms[67140] = 'ﻠ';
        presentationForms[198213] = 'ﻡ';
        presentationForms[132677] = 'ﻢ';
        presentationForms[1605] = 'ﻣ';
        presentationForms[67141] = 'ﻤ';
        presentationForms[198214] = 'ﻥ';
        presentationForms[132678] = 'ﻦ';
        presentationForms[1606] = 'ﻧ';
        presentationForms[67142] = 'ﻨ';
        presentationForms[198215] = 'ﻩ';
        presentationForms[132679] = 'ﻪ';
        presentationForms[1607] = 'ﻫ';
        presentationForms[67143] = 'ﻬ';
        presentationForms[198216] = 'ﻭ';
        presentationForms[132680] = 'ﻮ';
        presentationForms[198217] = 'ﻯ';
        presentationForms[132681] = 'ﻰ';
        // 198218, 132682, 1610 and 67146 are the form 3, 2, 0 and 1 keys for 1610, the last
        // character assigned.
        presentationForms[198218] = 'ﻱ';
        presentationForms[132682] = 'ﻲ';
        presentationForms[1610] = 'ﻳ';
        presentationForms[67146] = 'ﻴ';
    }

    /// <summary>
    /// Tests c against single values and inclusive ranges in ascending order and returns at the
    /// first match. The ranges do not overlap, so their order only changes how many comparisons run
    /// before a match. A new range that overlapped an earlier one would lose the shared values to
    /// it. Values in no listed range, such as 1611 or 1648, reach the category fallback at the end.
    /// </summary>
    public static JoiningType GetJoiningType(char c)
    {
        // The char is compared by its numeric value and both bounds are inclusive, so this range
        // covers the six values 1536 through 1541.
        if (c >= 1536 && c <= 1541)
        {
            return JoiningType.NonJoining;
        }
        // 1544 and 1547 are single NonJoining values. 1542, 1543, 1545 and 1546 have no check and
        // go to the fallback.
        if (c == 1544)
        {
            return JoiningType.NonJoining;
        }
        if (c == 1547)
        {
            return JoiningType.NonJoining;
        }
        // Neighbouring values can differ: 1568 is DualJoining, 1569 is NonJoining and 1570 begins
        // a RightJoining range, so each check stands alone.
        if (c == 1568)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1569)
        {
            return JoiningType.NonJoining;
        }
        if (c >= 1570 && c <= 1573)
        {
            return JoiningType.RightJoining;
        }
        if (c == 1574)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1575)
        {
            return JoiningType.RightJoining;
        }
        if (c == 1576)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1577)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1578 && c <= 1582)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 1583 && c <= 1586)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1587 && c <= 1599)
        {
            return JoiningType.DualJoining;
        }
        // 1600 is one of four values this chain classes as JoinCausing; the others are 2042, 6154
        // and 8205.
        if (c == 1600)
        {
            return JoiningType.JoinCausing;
        }
        if (c >= 1601 && c <= 1607)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1608)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1609 && c <= 1610)
        {
            return JoiningType.DualJoining;
        }
        // 1611 to 1645 lie between this check and the previous one, and 1648 lies between this one
        // and the next. None of them is listed, so the category lookup decides them.
        if (c >= 1646 && c <= 1647)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 1649 && c <= 1651)
        {
            return JoiningType.RightJoining;
        }
        if (c == 1652)
        {
            return JoiningType.NonJoining;
        }
        if (c >= 1653 && c <= 1655)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1656 && c <= 1671)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 1672 && c <= 1689)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1690 && c <= 1727)
        {
            return JoiningType.DualJoining;
        }
        // 1728 is a single RightJoining value between two DualJoining runs, 1690 to 1727 and 1729
        // to 1730.
        if (c == 1728)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1729 && c <= 1730)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 1731 && c <= 1739)
        {
            return JoiningType.RightJoining;
        }
        if (c == 1740)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1741)
        {
            return JoiningType.RightJoining;
        }
        if (c == 1742)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1743)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1744 && c <= 1745)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 1746 && c <= 1747)
        {
            return JoiningType.RightJoining;
        }
        if (c == 1749)
        {
            return JoiningType.RightJoining;
        }
        if (c == 1757)
        {
            return JoiningType.NonJoining;
        }
        if (c >= 1774 && c <= 1775)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1786 && c <= 1788)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1791)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1808)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1810 && c <= 1812)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 1813 && c <= 1817)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1818 && c <= 1821)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1822)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1823 && c <= 1831)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1832)
        {
            return JoiningType.RightJoining;
        }
        if (c == 1833)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1834)
        {
            return JoiningType.RightJoining;
        }
        if (c == 1835)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1836)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1837 && c <= 1838)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1839)
        {
            return JoiningType.RightJoining;
        }
        if (c == 1869)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1870 && c <= 1880)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 1881 && c <= 1883)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1884 && c <= 1898)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 1899 && c <= 1900)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1901 && c <= 1904)
        {
            return JoiningType.DualJoining;
        }
        if (c == 1905)
        {
            return JoiningType.RightJoining;
        }
        if (c == 1906)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 1907 && c <= 1908)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1909 && c <= 1911)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 1912 && c <= 1913)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 1914 && c <= 1919)
        {
            return JoiningType.DualJoining;
        }
        // 1920 to 1993 fall between this range and the previous one and go to the fallback.
        if (c >= 1994 && c <= 2026)
        {
            return JoiningType.DualJoining;
        }
        if (c == 2042)
        {
            return JoiningType.JoinCausing;
        }
        if (c == 2112)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 2113 && c <= 2117)
        {
            return JoiningType.DualJoining;
        }
        if (c == 2118)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 2119 && c <= 2120)
        {
            return JoiningType.DualJoining;
        }
        if (c == 2121)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 2122 && c <= 2126)
        {
            return JoiningType.DualJoining;
        }
        if (c == 2127)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 2128 && c <= 2131)
        {
            return JoiningType.DualJoining;
        }
        if (c == 2132)
        {
            return JoiningType.RightJoining;
        }
        if (c == 2133)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 2134 && c <= 2136)
        {
            return JoiningType.NonJoining;
        }
        if (c >= 2208 && c <= 2217)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 2218 && c <= 2220)
        {
            return JoiningType.RightJoining;
        }
        if (c == 2221)
        {
            return JoiningType.NonJoining;
        }
        if (c == 2222)
        {
            return JoiningType.RightJoining;
        }
        if (c >= 2223 && c <= 2224)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 2225 && c <= 2226)
        {
            return JoiningType.RightJoining;
        }
        // Nothing from 2227 to 6149 is listed, so that whole span is decided by the category
        // lookup.
        if (c == 6150)
        {
            return JoiningType.NonJoining;
        }
        if (c == 6151)
        {
            return JoiningType.DualJoining;
        }
        if (c == 6154)
        {
            return JoiningType.JoinCausing;
        }
        if (c == 6158)
        {
            return JoiningType.NonJoining;
        }
        if (c >= 6176 && c <= 6263)
        {
            return JoiningType.DualJoining;
        }
        if (c >= 6272 && c <= 6278)
        {
            return JoiningType.NonJoining;
        }
        if (c >= 6279 && c <= 6312)
        {
            return JoiningType.DualJoining;
        }
        if (c == 6314)
        {
            return JoiningType.DualJoining;
        }
        // 8204 and 8205 are adjacent but classed differently: NonJoining and JoinCausing.
        if (c == 8204)
        {
            return JoiningType.NonJoining;
        }
        if (c == 8205)
        {
            return JoiningType.JoinCausing;
        }
        if (c >= 8294 && c <= 8297)
        {
            return JoiningType.NonJoining;
        }
        // 43072 through 43121 is a 50-value DualJoining range, directly followed by the single
        // values 43122 and 43123.
        if (c >= 43072 && c <= 43121)
        {
            return JoiningType.DualJoining;
        }
        // 43122 is the only value in the chain that yields LeftJoining.
        if (c == 43122)
        {
            return JoiningType.LeftJoining;
        }
        if (c == 43123)
        {
            return JoiningType.NonJoining;
        }
        // Reached only when no listed value or range matched. For any character outside them, the
        // answer depends entirely on this category.
        CharCategory category = CharLookup.FindMapping(c);
        // Non-spacing marks, enclosing marks and format characters are Transparent; every other
        // category falls through to NonJoining.
        if (category == CharCategory.NonSpacingMark || category == CharCategory.EnclosingMark || category == CharCategory.Format)
        {
            return JoiningType.Transparent;
        }
        // An unlisted character in any other category therefore never joins with its neighbours
        // under this classification.
        return JoiningType.NonJoining;
    }

    /// <summary>
    /// Returns the table entry for c in the given form, or c itself when there is none, so any
    /// character can be passed without a prior check.
    /// </summary>
    public static char GetPresentationForm(char c, ShapingForm form)
    {
        // Shift binds tighter than |, so this is c | ((int)form << 16), and since a char fits in
        // 16 bits it stays below the form bits. For c = 1659 and a form whose value is 1, the key
        // is 65536 | 1659 = 67195, one of the entries set in the static constructor.
        int key = c | (int)form << 16;
        // ContainsKey guards the indexer, which throws KeyNotFoundException for a missing key.
        if (presentationForms.ContainsKey(key))
        {
            return presentationForms[key];
        }
        // Reached both for characters with no entry and for forms a character lacks, such as form
        // value 0 for 1649.
        return c;
    }
}
