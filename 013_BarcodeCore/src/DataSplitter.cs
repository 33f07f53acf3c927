/*
 * Turns a value into a string of bar symbols. The first two characters choose a layout and are
 * encoded as digits, the next eight are encoded as digits, and up to five or ten more go through a
 * three-symbol-per-character table. Padding brings the result to a fixed length and then to a
 * multiple of three. The symbol string is cut into three-symbol codewords with values 0..63, and
 * four check words come from polynomial division in a 64-element finite field. The static
 * constructor allocates the tables and loads the pattern strings, InitializeTables fills the field
 * tables on the first EncodeBarcode call, and any failure surfaces as BarcodeException 12000.
 */
using System;
using System.Text;
using Neodynamic.SDK.BarcodeCore;

/// <summary>
/// Encodes a string of data into a four-state bar pattern with check words.
/// </summary>
internal sealed class DataSplitter
{

    /// <summary>
    /// Field product table: multiplyTable[x, y] is x times y, where addition is XOR. It is filled
    /// by InitializeTables.
    /// </summary>
    private static int[,] multiplyTable;
    /// <summary>
    /// Five coefficients, lowest degree first, of the degree-four generator the four check words
    /// are derived from.
    /// </summary>
    private static int[] generator;
    /// <summary>
    /// Two characters per decimal digit, read at offset digit*2.
    /// </summary>
    private static string digitPatterns;
    /// <summary>
    /// Three characters per supported character; letters, digits, space and '#' each have their own
    /// slot.
    /// </summary>
    private static string characterPatterns;
    /// <summary>
    /// 64 three-character symbols; a codeword's value is its index here, so ToCodewords and
    /// EncodeCheckWords map between values and symbols through this one array.
    /// </summary>
    private static string[] symbolPatterns;
    /// <summary>
    /// Guards InitializeTables so the field tables are built only once.
    /// </summary>
    private static bool initialized;
    static DataSplitter()
    {
        int[,] paSTable = new int[64, 64];
        multiplyTable = paSTable;

        // Sized for the five generator coefficients that InitializeTables assigns.
        int[] syndrome = new int[5];
        generator = syndrome;
        digitPatterns = ResourceStrings.LookupString(641612720);
        characterPatterns = ResourceStrings.LookupString(641612715);

        string[] paStrings = (new string[64] { ResourceStrings.LookupString(641612626), ResourceStrings.LookupString(641612612), ResourceStrings.LookupString(641612622), ResourceStrings.LookupString(641612464), ResourceStrings.LookupString(641612474), ResourceStrings.LookupString(641612460), ResourceStrings.LookupString(641612438), ResourceStrings.LookupString(641612440), ResourceStrings.LookupString(641612418), ResourceStrings.LookupString(641612532), ResourceStrings.LookupString(641612542), ResourceStrings.LookupString(641612512), ResourceStrings.LookupString(641612522), ResourceStrings.LookupString(641612508), ResourceStrings.LookupString(641612486), ResourceStrings.LookupString(641612488), ResourceStrings.LookupString(641612338), ResourceStrings.LookupString(641612324), ResourceStrings.LookupString(641612334), ResourceStrings.LookupString(641612304), ResourceStrings.LookupString(641612314), ResourceStrings.LookupString(641612300), ResourceStrings.LookupString(641612406), ResourceStrings.LookupString(641612408), ResourceStrings.LookupString(641612386), ResourceStrings.LookupString(641612372), ResourceStrings.LookupString(641612382), ResourceStrings.LookupString(641612352), ResourceStrings.LookupString(641612362), ResourceStrings.LookupString(641612220), ResourceStrings.LookupString(641612198), ResourceStrings.LookupString(641612200), ResourceStrings.LookupString(641612178), ResourceStrings.LookupString(641612164), ResourceStrings.LookupString(641612174), ResourceStrings.LookupString(641612272), ResourceStrings.LookupString(641612282), ResourceStrings.LookupString(641612268), ResourceStrings.LookupString(641612246), ResourceStrings.LookupString(641612248), ResourceStrings.LookupString(641612226), ResourceStrings.LookupString(641612084), ResourceStrings.LookupString(641612094), ResourceStrings.LookupString(641612064), ResourceStrings.LookupString(641612074), ResourceStrings.LookupString(641612060), ResourceStrings.LookupString(641612038), ResourceStrings.LookupString(641612040), ResourceStrings.LookupString(641612146), ResourceStrings.LookupString(641612132), ResourceStrings.LookupString(641612142), ResourceStrings.LookupString(641612112), ResourceStrings.LookupString(641612122), ResourceStrings.LookupString(641612108), ResourceStrings.LookupString(641611958), ResourceStrings.LookupString(641611960), ResourceStrings.LookupString(641611938), ResourceStrings.LookupString(641611924), ResourceStrings.LookupString(641611934), ResourceStrings.LookupString(641611904), ResourceStrings.LookupString(641611914), ResourceStrings.LookupString(641612028), ResourceStrings.LookupString(641612006), ResourceStrings.LookupString(641612008) });
        symbolPatterns = paStrings;

        initialized = false;
    }

    /// <summary>
    /// Builds the multiplication table and the generator coefficients used for the check words.
    /// </summary>
    private static void InitializeTables()
    {
        int a;
        int ICN;
        int j;

        int Pwr2 = 64;
        int MAXPWR2 = 64;
        // 67 is binary 1000011, the reducing polynomial x^6 + x + 1; XOR with it after a doubling
        // reaches 64 or more brings the value back into 0..63.
        int PRIMPOLY = 67;

        if (initialized == false)
        {
            // Row 0 is all zeros and row 1 is the identity; every other row is derived from these.
            for (a = 0; a <= 63; a++)
            {
                multiplyTable[0, a] = 0;
                multiplyTable[1, a] = a;
            }

            ICN = 1;
            // Each pass doubles the current element ICN (multiplies by x) and builds that row as
            // the previous row times x, so successive passes walk the powers of x through the
            // nonzero rows. Example: ICN=32 doubles to 64, which reduces to 64^67=3.
            for (a = 0; a <= 63; a++)
            {
                Pwr2 = ICN * 2;
                if (Pwr2 >= MAXPWR2)
                {
                    Pwr2 = (Pwr2 ^ PRIMPOLY);
                }

                for (j = 0; j <= 63; j++)
                {
                    // Doubling every entry of row ICN gives row Pwr2; entries reaching 64 are
                    // reduced the same way as the row index.
                    multiplyTable[Pwr2, j] = multiplyTable[ICN, j] * 2;
                    if (multiplyTable[Pwr2, j] >= MAXPWR2)
                    {
                        ref int argselfType = ref multiplyTable[Pwr2, j];
                        argselfType = (argselfType ^ PRIMPOLY);
                    }
                }

                ICN = Pwr2;
            }

            // generator[4] is 1, so in CalculateCheckWords the j=4 step cancels the leading term
            // exactly.
            generator[0] = 48;
            generator[1] = 17;
            generator[2] = 29;
            generator[3] = 30;
            generator[4] = 1;

            initialized = true;
        }
    }

    /// <summary>
    /// Maps each character to three symbols: A–Z to offsets 0..75, a–z to 78..153, 0–9 to 156..183,
    /// space and '#' to the last two slots, and any other character to offset 32. Example: 'C'
    /// gives (67-65)*3=6, 'b' gives 81 and '5' gives 171.
    /// </summary>
    private static String EncodeCharacters(string szSource)
    {
        StringBuilder tmp = new StringBuilder();
        byte ucVal;
        int nOffset = 0;
        int sLength = szSource.Length;
        for (int i = 0, loopTo = sLength; i < loopTo; ++i)
        {
            // The cast keeps only the low byte, so a character above 255 is classified by that
            // byte.
            ucVal = (byte)szSource[i];
            if (ucVal > 64 && ucVal < 91)
            {
                nOffset = (ucVal - 65) * 3;
            }
            else if (ucVal > 96 && ucVal < 123)
            {
                nOffset = (ucVal - 97) * 3 + 78;
            }
            else if (ucVal > 47 && ucVal < 58)
            {
                nOffset = (ucVal - 48) * 3 + 156;
            }
            else if (ucVal == 32)
            {
                nOffset = characterPatterns.Length - 6;
            }
            else if (ucVal == 35)
            {
                nOffset = characterPatterns.Length - 3;
            }
            else
            {
                nOffset = 32;
            }
            tmp.Append(characterPatterns, nOffset, 3);
        }
        return tmp.ToString();
    }

    /// <summary>
    /// Turns the first four values of pData into three-symbol groups, twelve symbols in all; each
    /// value must be 0..63 to index symbolPatterns.
    /// </summary>
    private static string EncodeCheckWords(int[] pData)
    {
        StringBuilder paSymbol = new StringBuilder();
        var loopTo = 3;
        for (int a = 0; a <= loopTo; ++a)
            paSymbol.Append(symbolPatterns[pData[a]]);
        return paSymbol.ToString();
    }

    /// <summary>
    /// Cuts sz into three-symbol groups, dropping any trailing partial group, and stores each
    /// group's index in symbolPatterns. A group with no match leaves its slot unchanged, and a must
    /// have at least sz.Length/3 entries.
    /// </summary>
    private static void ToCodewords(string sz, ref int[] a)
    {


        string szTmp;

        int nLength = (int)Math.Floor(sz.Length / (double)3);

        for (int n = 1, loopTo = nLength; n <= loopTo; ++n)
        {
            szTmp = sz.Substring((n - 1) * 3, 3);
            for (int j = 0; j < symbolPatterns.Length; j++)
            {
                if (symbolPatterns[j] == szTmp)
                {
                    a[n - 1] = j;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Each digit becomes two symbols read at offset digit*2; for example '7' reads offset 14. A
    /// non-digit makes int.Parse throw.
    /// </summary>
    private static string EncodeDigits(string sz)
    {
        StringBuilder sTmp = new StringBuilder();
        int j;
        var loopTo = sz.Length;
        int for1end = loopTo;
        var loopTo1 = for1end;
        for (int n = 0; n < loopTo1; n++)
        {
            j = int.Parse(sz[n].ToString(), System.Globalization.CultureInfo.InvariantCulture) * 2;
            sTmp.Append(digitPatterns, j, 2);
        }
        string grabbedValue = sTmp.ToString();
        return grabbedValue;
    }


    /// <summary>
    /// Encodes value into a four-state bar pattern
    /// </summary>
    /// <param name="value">The string to encode</param>
    /// <param name="checkWords">Receives the check words, separated</param>
    /// <returns>The structure as a string</returns>
    public static string EncodeBarcode(string value, out string checkWords)
    {
        string sz;
        string primary;
        string szSecondary;

        PackedData tmpPrimary = default(PackedData);

        try
        {
            InitializeTables();
            // value needs at least ten characters, two for the layout and eight encoded as digits;
            // shorter input fails in Substring and surfaces as BarcodeException 12000.
            primary = value.Substring(0, 2);
            szSecondary = value.Substring(2, 8);
            sz = string.Empty;
            // The first prefix selects FirstValue 59 and up to five more characters; the other two
            // prefixes select 62 and up to ten. Any other prefix selects 11 and leaves sz empty,
            // so no character symbols are added.
            if (primary == ResourceStrings.LookupString(641611986))
            {
                tmpPrimary.ThirdValue = 5;
                tmpPrimary.SecondValue = 16;
                tmpPrimary.FirstValue = 59;
                try
                {
                    sz = value.Substring(10, 5);
                }
                catch
                {
                    // When fewer characters follow, the catch takes whatever remains after
                    // position 10, possibly nothing.
                    sz = value.Substring(10);
                }
            }
            else if (primary == ResourceStrings.LookupString(641611995) || primary == ResourceStrings.LookupString(641611980))
            {
                tmpPrimary.ThirdValue = 10;
                tmpPrimary.SecondValue = 31;
                tmpPrimary.FirstValue = 62;
                try
                {
                    sz = value.Substring(10, 10);
                }
                catch
                {
                    sz = value.Substring(10);
                }
            }
            else
            {
                tmpPrimary.ThirdValue = 0;
                tmpPrimary.SecondValue = 0;
                tmpPrimary.FirstValue = 11;
            }

            tmpPrimary.Marker = 'C';

            // Two prefix digits give four symbols and eight digits give sixteen, so these two
            // parts always total 20 symbols.
            string dataCws1 = EncodeDigits(primary);
            string dataCws2 = EncodeDigits(szSecondary);
            string dataCws3 = string.Empty;
            if (sz != null && sz.Length > 0)
            {
                dataCws3 = EncodeCharacters(sz);
            }
            // padLength starts at the encoded length and grows by one for each pad string
            // appended. Layout 59 stops at 16, layout 62 at 30, and layout 11 adds nothing here.
            int padLength = dataCws3.Length;
            if (tmpPrimary.FirstValue == 59)
            {
                while (padLength < 16)
                {
                    padLength++;
                    dataCws3 = dataCws3 + ResourceStrings.LookupString(641611829);
                }
            }
            else if (tmpPrimary.FirstValue == 62)
            {
                while (padLength < 30)
                {
                    padLength++;
                    dataCws3 = dataCws3 + ResourceStrings.LookupString(641611829);
                }
            }
            // Extra padding until the whole symbol string splits evenly into three-symbol
            // codewords.
            while ((dataCws1.Length + dataCws2.Length + dataCws3.Length) % 3 != 0)
            {
                dataCws3 = dataCws3 + ResourceStrings.LookupString(641611829);
            }
            int wordCount = (dataCws1.Length + dataCws2.Length + dataCws3.Length) / 3;
            // Sized well beyond what ToCodewords writes here; CalculateCheckWords reads only the
            // first wordCount entries.
            int[] words = new int[100];
            ToCodewords(dataCws1 + dataCws2 + dataCws3, ref words);
            int[] errorwords = new int[4];
            // The working array in CalculateCheckWords holds 31 entries, so wordCount plus
            // four must not exceed 31.
            CalculateCheckWords(wordCount, ref words, ref errorwords);
            checkWords = errorwords[0] + ResourceStrings.LookupString(641611837) + errorwords[1] + ResourceStrings.LookupString(641611837) + errorwords[2] + ResourceStrings.LookupString(641611837) + errorwords[3];
            string errorCws = EncodeCheckWords(errorwords);
            // Data symbols come first, then the twelve check symbols, with the same resource
            // string at both ends.
            return ResourceStrings.LookupString(641611813) + dataCws1 + dataCws2 + dataCws3 + errorCws + ResourceStrings.LookupString(641611813);
        }
        catch (Exception ex)
        {
            // Any exception from the steps above, including out-of-range substrings and parse
            // failures, is rethrown as code 12000 with its message appended.
            throw new BarcodeException(12000, BarcodeException.Errors[12000] + ResourceStrings.LookupString(641611837) + ex.Message);
        }
    }

    /// <summary>
    /// Calculates the check words for the data words in w[] and stores them in e[].
    /// </summary>
    /// <param name="a">a is the number of data words</param>
    /// <param name="w">w[] has the data words</param>
    /// <param name="e">e[] receives the four check words</param>
    private static void CalculateCheckWords(int a, ref int[] w, ref int[] e)
    {
        // Divides the data polynomial, shifted up four places, by the generator and keeps the
        // four-term remainder. syndrome[4..k-1] holds the data with w[0] at the highest index; for
        // a=12, k=16 and w[0] sits at index 15.
        int j, n;
        int k;
        int[] syndrome = new int[31];
        k = a + 4;
        syndrome[0] = 0;
        syndrome[1] = 0;
        syndrome[2] = 0;
        syndrome[3] = 0;
        for (n = 4; n <= k - 1; n++)
            syndrome[n] = w[k - 1 - n];
        // Each step takes the current leading coefficient syndrome[n+4] and XORs in that multiple
        // of the generator. j=4 runs last because that step zeroes syndrome[n+4], which every
        // earlier j still has to read.
        for (n = a - 1; n >= 0; n--)
        {
            for (j = 0; j <= 4; j += 1)
                syndrome[n + j] ^= multiplyTable[generator[j], syndrome[n + 4]];
        }
        var loopTo3 = 3;
        // The remainder sits in syndrome[0..3]; e[0] receives syndrome[3], the highest-degree
        // term.
        for (n = 0; n <= loopTo3; n++)
            e[n] = syndrome[3 - n];
    }
}
