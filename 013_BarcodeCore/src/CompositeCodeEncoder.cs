/*
 * Validates a 22- or 26-character text, folds its fields into one large integer, splits that
 * integer into mixed-radix codewords, adds Reed-Solomon parity and draws the result as four-state
 * bars. CreateBars checks the length and the overall pattern. Encode then validates each
 * fixed-position field, combines the fields through MultiplyBytes and AddToBytes on a 12-byte
 * big-endian buffer, and peels codewords off with DivideBytes. The codewords map through two
 * binary-string tables to 6-bit symbols, which are reordered by a column permutation and split
 * into bit pairs that choose 'F', 'A', 'D' or 'T' for each bar. The agn flag, set through
 * SetExtended, selects the 26-character layout and its larger counts.
 */
using System;
using System.Text;
using Neodynamic.SDK.BarcodeCore;

internal sealed class CompositeCodeEncoder : BarcodeBase3
{
    /// <summary>
    /// Selects the 26-character layout. CreateBars and Encode both read it, so it must be set
    /// before CreateBars runs.
    /// </summary>
    private bool agn;
    public bool IsExtended()
    {
        return this.agn;
    }
    public void SetExtended(bool value)
    {
        this.agn = value;
    }
    private static string validPattern = ResourceStrings.LookupString(641626001);
    private string systemCharset = ResourceStrings.LookupString(641624922);
    private string systemPattern = ResourceStrings.LookupString(641624910);
    private string separatorCharset = ResourceStrings.LookupString(641624765);
    private string divisionCharset = ResourceStrings.LookupString(641624736);
    private string divisionPattern = ResourceStrings.LookupString(641624734);
    private string agencyCharset = ResourceStrings.LookupString(641624712);
    private string agencyPattern = ResourceStrings.LookupString(641613574);
    private string dataCharset = ResourceStrings.LookupString(641624712);
    private string dataPattern = ResourceStrings.LookupString(641613574);
    /// <summary>
    /// 32 entries indexed by codeword value, used for symbol positions after threshold; these cover
    /// the radix-32 data words and the parity words.
    /// </summary>
    private string[] trailingCodewordBits = new string[] {
        ResourceStrings.LookupString(641624825), ResourceStrings.LookupString(641624814), ResourceStrings.LookupString(641624787), ResourceStrings.LookupString(641624768),
        ResourceStrings.LookupString(641624629), ResourceStrings.LookupString(641624634), ResourceStrings.LookupString(641624623), ResourceStrings.LookupString(641624604),
        ResourceStrings.LookupString(641624577), ResourceStrings.LookupString(641624694), ResourceStrings.LookupString(641624699), ResourceStrings.LookupString(641624680),
        ResourceStrings.LookupString(641624669), ResourceStrings.LookupString(641624642), ResourceStrings.LookupString(641624503), ResourceStrings.LookupString(641624484),
        ResourceStrings.LookupString(641624489), ResourceStrings.LookupString(641624478), ResourceStrings.LookupString(641624451), ResourceStrings.LookupString(641624560),
        ResourceStrings.LookupString(641624549), ResourceStrings.LookupString(641624554), ResourceStrings.LookupString(641624543), ResourceStrings.LookupString(641624524),
        ResourceStrings.LookupString(641624369), ResourceStrings.LookupString(641624358), ResourceStrings.LookupString(641624363), ResourceStrings.LookupString(641624344),
        ResourceStrings.LookupString(641624333), ResourceStrings.LookupString(641605102), ResourceStrings.LookupString(641605056), ResourceStrings.LookupString(641604917)
    };
    /// <summary>
    /// 30 entries, matching the radix-30 data words that occupy the leading symbol positions.
    /// </summary>
    private string[] leadingCodewordBits = new string[] {
        ResourceStrings.LookupString(641624434), ResourceStrings.LookupString(641624423), ResourceStrings.LookupString(641624404), ResourceStrings.LookupString(641604464),
        ResourceStrings.LookupString(641624409), ResourceStrings.LookupString(641624398), ResourceStrings.LookupString(641624243), ResourceStrings.LookupString(641624224),
        ResourceStrings.LookupString(641624213), ResourceStrings.LookupString(641624218), ResourceStrings.LookupString(641624207), ResourceStrings.LookupString(641624316),
        ResourceStrings.LookupString(641624289), ResourceStrings.LookupString(641624278), ResourceStrings.LookupString(641624283), ResourceStrings.LookupString(641624264),
        ResourceStrings.LookupString(641624125), ResourceStrings.LookupString(641624098), ResourceStrings.LookupString(641624087), ResourceStrings.LookupString(641624068),
        ResourceStrings.LookupString(641624073), ResourceStrings.LookupString(641624190), ResourceStrings.LookupString(641624163), ResourceStrings.LookupString(641624144),
        ResourceStrings.LookupString(641624133), ResourceStrings.LookupString(641624138), ResourceStrings.LookupString(641626047), ResourceStrings.LookupString(641626028),
        ResourceStrings.LookupString(641605113), ResourceStrings.LookupString(641605075)
    };

    /// <summary>
    /// Checks run in this order: empty text, then the whole-text pattern on the upper-cased text,
    /// then the exact length for the current mode. A text of the wrong length therefore fails with
    /// 11000 even when its pattern passes. Encode runs only after base.CreateBars.
    /// </summary>
    internal override void CreateBars()
    {
        if (this.GetText() == null || this.GetText().Length == 0)
        {
            throw new BarcodeException(10000);
        }
        if (!MatchesPattern(GetText().ToUpper(), validPattern))
        {
            throw new BarcodeException(11000);
        }
        if (IsExtended())
        {
            if (GetText().Length != 26)
            {
                throw new BarcodeException(11000);
            }
        }
        else if (GetText().Length != 22)
        {
            throw new BarcodeException(11000);
        }
        base.CreateBars();
        this.Encode();
    }
    /// <summary>
    /// Text positions are fixed: one system character, one separator that must equal a single
    /// resource string, and one division character. Extended mode then takes 6 agency, 8 data and 9
    /// trailing characters (1+1+1+6+8+9 = 26); the normal layout takes 2 agency characters, giving
    /// 22. Every field but the trailing one is checked against its own pattern before anything is
    /// encoded.
    /// </summary>
    protected void Encode()
    {
        string text = this.GetText().ToUpper();
        string[] fields = new string[6];
        fields[0] = text.Substring(0, 1);
        if (!MatchesPattern(fields[0], this.systemPattern))
        {
            throw new BarcodeException(11000, ResourceStrings.LookupString(641625997));
        }
        fields[1] = text.Substring(1, 1);
        if (fields[1] != ResourceStrings.LookupString(641613590))
        {
            throw new BarcodeException(11000, ResourceStrings.LookupString(641626078));
        }
        fields[2] = text.Substring(2, 1);
        if (!MatchesPattern(fields[2], this.divisionPattern))
        {
            throw new BarcodeException(11000, ResourceStrings.LookupString(641625912));
        }
        if (this.agn)
        {
            fields[3] = text.Substring(3, 6);
            if (!MatchesPattern(fields[3], this.agencyPattern))
            {
                throw new BarcodeException(11000, ResourceStrings.LookupString(641625863));
            }
            fields[4] = text.Substring(9, 8);
            if (!MatchesPattern(fields[4], this.dataPattern))
            {
                throw new BarcodeException(11000, ResourceStrings.LookupString(641625936));
            }
            fields[5] = text.Substring(17, 9);
        }
        else
        {
            fields[3] = text.Substring(3, 2);
            if (!MatchesPattern(fields[3], this.agencyPattern))
            {
                throw new BarcodeException(11000, ResourceStrings.LookupString(641625787));
            }
            fields[4] = text.Substring(5, 8);
            if (!MatchesPattern(fields[4], this.dataPattern))
            {
                throw new BarcodeException(11000, ResourceStrings.LookupString(641625936));
            }
            fields[5] = text.Substring(13, 9);
        }
        // charsets and radixes pair up by field. A character's value is its index in the charset,
        // and a multi-character field is read as a number in that radix: two agency digits at
        // indices 4 and 7 give 4 × 10 + 7 = 47.
        string[] charsets = new string[5]
        {
            this.systemCharset,
            this.separatorCharset,
            this.divisionCharset,
            this.agencyCharset,
            this.dataCharset
        };
        int[] radixes = new int[5]
        {
            5,
            4,
            15,
            10,
            10
        };
        ulong[] fieldValues = new ulong[6];
        int i;
        int value, pos, threshold, parityCount;
        for (i = 0; i <= 4; i++)
        {
            value = 0;
            for (pos = 0; pos < fields[i].Length; pos++)
            {
                value *= radixes[i];
                // IndexOf gives -1 for a character outside the charset, so these sums rely on the
                // field patterns checked above.
                value += charsets[i].IndexOf(fields[i][pos]);
            }
            fieldValues[i] = (ulong)value;
        }
        // A trailing field equal to this resource string encodes as 0. Any other value is 1 plus
        // its count plus the offsets, so it is at least 1.
        if (fields[5] == ResourceStrings.LookupString(641625844))
        {
            fieldValues[5] = 0;
        }
        else
        {
            string letters = ResourceStrings.LookupString(641625828);
            string restrictedLetters = ResourceStrings.LookupString(641625797);
            string digits = ResourceStrings.LookupString(641624712);
            string[] countPatterns = new string[6]
            {
                ResourceStrings.LookupString(641625656),
                ResourceStrings.LookupString(641625640),
                ResourceStrings.LookupString(641625624),
                ResourceStrings.LookupString(641625608),
                ResourceStrings.LookupString(641625720),
                ResourceStrings.LookupString(641625704)
            };
            long[] offsets = new long[6]
            {
                0,
                5408000000,
                5408000000,
                54080000000,
                140608000000,
                208000000,
            };
            // countType gets one class per trailing-field position, and the classes allowed differ
            // by position. Full letters are allowed only in the first four positions, restricted
            // letters from the fourth on, digits from the second to the eighth, and a space only
            // in the last two. Any other character gets the remaining class, and the whole string
            // must equal one of countPatterns.
            string countType = string.Empty;
            if (letters.IndexOf(fields[5][0]) >= 0)
            {
                countType += ResourceStrings.LookupString(641607789);
            }
            else
            {
                countType += ResourceStrings.LookupString(641609693);
            }
            if (letters.IndexOf(fields[5][1]) >= 0)
            {
                countType += ResourceStrings.LookupString(641607789);
            }
            else if (digits.IndexOf(fields[5][1]) >= 0)
            {
                countType += ResourceStrings.LookupString(641609645);
            }
            else
            {
                countType += ResourceStrings.LookupString(641609693);
            }
            if (letters.IndexOf(fields[5][2]) >= 0)
            {
                countType += ResourceStrings.LookupString(641607789);
            }
            else if (digits.IndexOf(fields[5][2]) >= 0)
            {
                countType += ResourceStrings.LookupString(641609645);
            }
            else
            {
                countType += ResourceStrings.LookupString(641609693);
            }
            // restrictedLetters is tested before letters, so a character found in both gets the
            // restricted class here.
            if (restrictedLetters.IndexOf(fields[5][3]) >= 0)
            {
                countType += ResourceStrings.LookupString(641609661);
            }
            else if (letters.IndexOf(fields[5][3]) >= 0)
            {
                countType += ResourceStrings.LookupString(641607789);
            }
            else if (digits.IndexOf(fields[5][3]) >= 0)
            {
                countType += ResourceStrings.LookupString(641609645);
            }
            else
            {
                countType += ResourceStrings.LookupString(641609693);
            }
            if (restrictedLetters.IndexOf(fields[5][4]) >= 0)
            {
                countType += ResourceStrings.LookupString(641609661);
            }
            else if (digits.IndexOf(fields[5][4]) >= 0)
            {
                countType += ResourceStrings.LookupString(641609645);
            }
            else
            {
                countType += ResourceStrings.LookupString(641609693);
            }
            if (restrictedLetters.IndexOf(fields[5][5]) >= 0)
            {
                countType += ResourceStrings.LookupString(641609661);
            }
            else if (digits.IndexOf(fields[5][5]) >= 0)
            {
                countType += ResourceStrings.LookupString(641609645);
            }
            else
            {
                countType += ResourceStrings.LookupString(641609693);
            }
            if (restrictedLetters.IndexOf(fields[5][6]) >= 0)
            {
                countType += ResourceStrings.LookupString(641609661);
            }
            else if (digits.IndexOf(fields[5][6]) >= 0)
            {
                countType += ResourceStrings.LookupString(641609645);
            }
            else
            {
                countType += ResourceStrings.LookupString(641609693);
            }
            if (restrictedLetters.IndexOf(fields[5][7]) >= 0)
            {
                countType += ResourceStrings.LookupString(641609661);
            }
            else if (digits.IndexOf(fields[5][7]) >= 0)
            {
                countType += ResourceStrings.LookupString(641609645);
            }
            else if (fields[5][7] == ' ')
            {
                countType += ResourceStrings.LookupString(641609717);
            }
            else
            {
                countType += ResourceStrings.LookupString(641609693);
            }
            if (restrictedLetters.IndexOf(fields[5][8]) >= 0)
            {
                countType += ResourceStrings.LookupString(641609661);
            }
            else if (fields[5][8] == ' ')
            {
                countType += ResourceStrings.LookupString(641609717);
            }
            else
            {
                countType += ResourceStrings.LookupString(641609693);
            }
            int k;
            int matchIndex = -1;
            for (k = 0; k < countPatterns.Length; k++)
            {
                if (countType == countPatterns[k])
                {
                    matchIndex = k;
                    break;
                }
            }
            // A class string that matches none of countPatterns is rejected.
            if (matchIndex == -1)
            {
                throw new BarcodeException(11000, ResourceStrings.LookupString(641625688));
            }
            // Spaces are skipped, and every other character multiplies in its class radix: 26 for
            // 'F' from letters, 20 for 'L' from restrictedLetters and 10 for 'N' from digits. The
            // loop reads countType one character per position. For example, classes F and N over
            // indices 2 and 7 give 2 × 10 + 7 = 27.
            fieldValues[5] = 1;
            ulong countValue = 0;
            for (i = 0; i <= 8; i++)
            {
                char c = fields[5][i];
                if (c == ' ')
                    continue;
                else if (countType[i] == 'F')
                {
                    countValue *= 26;
                    countValue += (ulong)letters.IndexOf(c);
                }
                else if (countType[i] == 'L')
                {
                    countValue *= 20;
                    countValue += (ulong)restrictedLetters.IndexOf(c);
                }
                else if (countType[i] == 'N')
                {
                    countValue *= 10;
                    countValue += (ulong)digits.IndexOf(c);
                }
            }
            fieldValues[5] += countValue;
            // Offsets up to and including matchIndex are summed, so pattern 0 adds nothing and
            // pattern 2 adds 5408000000 + 5408000000.
            for (i = 0; i <= matchIndex; i++)
            {
                fieldValues[5] += (ulong)offsets[i];
            }
        }
        // The buffer is 96 bits, big-endian: the trailing-field value fills its low 8 bytes, and
        // the top 4 bytes start at zero.
        ulong addend = fieldValues[5];
        i = 0;
        int byteCount = 96 / 8;
        byte[] number = new byte[96 / 8];
        for (i = 0; i < 8; i++)
        {
            number[byteCount - i - 1] = (byte)(addend >> i * 8);
        }
        // The fields go in as mixed-radix digits: ((((t × 100000000 + data) × m + agency) × 15 +
        // division) × 5 + system) × 4 + separator. Here m is 1000000 in extended mode and 100
        // otherwise, matching 6 or 2 agency digits.
        this.MultiplyBytes(ref number, 100 * 1000 * 1000);
        addend = fieldValues[4];
        this.AddToBytes(ref number, addend);
        if (this.agn)
        {
            this.MultiplyBytes(ref number, 1 * 1000 * 1000);
        }
        else
        {
            this.MultiplyBytes(ref number, 100);
        }
        addend = fieldValues[3];
        this.AddToBytes(ref number, addend);
        this.MultiplyBytes(ref number, 15);
        addend = fieldValues[2];
        this.AddToBytes(ref number, addend);
        this.MultiplyBytes(ref number, 5);
        addend = fieldValues[0];
        this.AddToBytes(ref number, addend);
        this.MultiplyBytes(ref number, 4);
        addend = fieldValues[1];
        this.AddToBytes(ref number, addend);
        // Codewords are taken from the least significant end, dataWords[codewordCount - 1] first.
        // Positions at or after threshold take radix 32 and earlier ones radix 30. For example, a
        // buffer holding 70 in normal mode gives dataWords[15] = 70 % 32 = 6 and dataWords[14] =
        // 2, with zeros above.
        int codewordCount = this.agn ? 19 : 16;

        threshold = this.agn ? 11 : 9;
        parityCount = this.agn ? 7 : 6;

        int[] codewords;
        int[] symbols;
        int n = 0;
        uint remainder = 0;

        int[] dataWords = new int[codewordCount];

        for (i = codewordCount - 1; i >= 0; i--)
        {
            this.DivideBytes(ref number, (uint)(i >= threshold ? 32 : 30), ref remainder);
            dataWords[i] = (int)remainder;
        }

        //Generate the error correction code words
        ReedSolomonEncoder rs = new ReedSolomonEncoder();

        // 37, parityCount and 1 go straight to ReedSolomonEncoder. codewords has room for the data
        // words, parityCount more and one spare slot, and AppendParity is told where the data
        // ends.
        rs.InitField(37);
        rs.BuildGenerator(parityCount, 1);
        codewords = new int[dataWords.Length + parityCount + 1];
        Array.Copy(dataWords, codewords, dataWords.Length);
        rs.AppendParity(ref codewords, dataWords.Length);

        // threshold now marks the last position that uses leadingCodewordBits; it is one less than
        // the radix-30 boundary above because this comparison is <=.
        int symbolCount = this.agn ? 26 : 22;
        threshold = this.agn ? 10 : 8;
        symbols = new int[symbolCount];
        // Each codeword is replaced by its table entry read as a binary number. Positions 0 to
        // threshold use the 30-entry table; later positions, parity words included, use the
        // 32-entry table.
        for (n = 0; n < symbols.Length; n++)
        {
            if (n <= threshold)
            {
                symbols[n] = System.Convert.ToInt32(leadingCodewordBits[codewords[n]], 2);
            }
            else
            {
                symbols[n] = System.Convert.ToInt32(trailingCodewordBits[codewords[n]], 2);
            }
        }

        // Each table lists every column index once (0 to 25 and 0 to 21), so symbol n moves to
        // column QEZoneColumn[n] or permutColumnQEZone_C[n] and each column is filled once.
        int[] QEZoneColumn = new int[] {
            2,
            5,
            7,
            8,
            13,
            14,
            15,
            16,
            21,
            22,
            23,
            00,
            01,
            03,
            04,
            06,
            09,
            10,
            11,
            12,
            17,
            18,
            19,
            20,
            24,
            25,
        };
        int[] permutColumnQEZone_C = new int[] {
            3,
            5,
            7,
            11,
            13,
            14,
            16,
            17,
            19,
            00,
            01,
            02,
            04,
            06,
            08,
            09,
            10,
            12,
            15,
            18,
            20,
            21,
        };
        int[] permutColumn_QE = new int[symbolCount];

        for (n = 0; n < symbolCount; n++)
        {
            if (this.agn)
            {
                permutColumn_QE[QEZoneColumn[n]] = symbols[n];
            }
            else
            {
                permutColumn_QE[permutColumnQEZone_C[n]] = symbols[n];
            }
        }
        StringBuilder states = new StringBuilder();
        string bitString = null;
        bool[] bits = new bool[6];
        // Each 6-bit symbol yields three bars from bit pairs of its padded string: (0,3), (1,4),
        // (2,5) on even columns and (3,0), (4,1), (5,2) on odd ones. A pair of 1,1 gives 'F', 1,0
        // gives 'A', 0,1 gives 'D' and 0,0 gives 'T'. For example, 44 = 101100 gives FTA on an
        // even column and FTD on an odd one.
        for (n = 0; n < symbolCount; n++)
        {
            bitString = System.Convert.ToString(permutColumn_QE[n], 2).PadLeft(6, '0');
            if (n % 2 == 0)
            {
                bits[0] = bitString[0] == '1';
                bits[1] = bitString[3] == '1';
                bits[2] = bitString[1] == '1';
                bits[3] = bitString[4] == '1';
                bits[4] = bitString[2] == '1';
                bits[5] = bitString[5] == '1';
            }
            else
            {
                bits[0] = bitString[3] == '1';
                bits[1] = bitString[0] == '1';
                bits[2] = bitString[4] == '1';
                bits[3] = bitString[1] == '1';
                bits[4] = bitString[5] == '1';
                bits[5] = bitString[2] == '1';
            }

            if (bits[0] && bits[1])
            {
                states.Append('F');
            }
            else if (bits[0] && !bits[1])
            {
                states.Append('A');
            }
            else if (!bits[0] && bits[1])
            {
                states.Append('D');
            }
            else if (!bits[0] && !bits[1])
            {
                states.Append('T');
            }

            if (bits[2] && bits[3])
            {
                states.Append('F');
            }
            else if (bits[2] && !bits[3])
            {
                states.Append('A');
            }
            else if (!bits[2] && bits[3])
            {
                states.Append('D');
            }
            else if (!bits[2] && !bits[3])
            {
                states.Append('T');
            }

            if (bits[4] && bits[5])
            {
                states.Append('F');
            }
            else if (bits[4] && !bits[5])
            {
                states.Append('A');
            }
            else if (!bits[4] && bits[5])
            {
                states.Append('D');
            }
            else if (!bits[4] && !bits[5])
            {
                states.Append('T');
            }
        }

        // states holds three bars per symbol, 66 normally or 78 in extended mode, drawn in order.
        for (n = 0; n < states.Length; n++)
        {
            this.AddStartStopChar(states[n]);
        }

        if (this.GetHumanReadable())
        {
            this.SetLabel(GetText());
        }
    }
    /// <summary>
    /// Multiplies the big-endian buffer in place, one 32-bit word at a time from the least
    /// significant end, carrying each product's high 32 bits into the next word. The length must be
    /// a positive multiple of 4, otherwise it returns false without change, and a carry out of the
    /// top word is dropped. The largest multiplier used here, 100000000, keeps each product plus
    /// carry within 64 bits.
    /// </summary>
    private bool MultiplyBytes(ref byte[] bytes, ulong value)
    {
        if (bytes == null)
        {
            return false;
        }

        int index;
        ulong carry;

        int aryStartingIndex_NotReversed = bytes.Length;
        if (aryStartingIndex_NotReversed < 4)
        {
            return false;
        }
        if (aryStartingIndex_NotReversed % 4 != 0)
        {
            return false;
        }

        carry = 0;
        index = aryStartingIndex_NotReversed - 1;
        // index points at each word's last byte, which is 11, 7 and 3 for 12 bytes; after 3 it
        // goes negative and the loop ends.
        while (index > 0)
        {
            ulong word = bytes[index];
            word = word | ((ulong)(bytes[index - 1]) << 8);
            word = word | ((ulong)(bytes[index - 2]) << 16);
            word = word | ((ulong)(bytes[index - 3]) << 24);
            word = word * value;
            word = word + carry;
            bytes[index] = (byte)(word);
            bytes[index - 1] = (byte)(word >> 8);
            bytes[index - 2] = (byte)(word >> 16);
            bytes[index - 3] = (byte)(word >> 24);
            carry = word >> 32;
            index -= 4;
        }
        return true;
    }
    /// <summary>
    /// Long division of the big-endian buffer in place, from the most significant 32-bit word down.
    /// Each step divides the previous remainder shifted up 32 bits plus the next word, and the
    /// final remainder goes to output. It returns false, leaving the buffer and output unchanged,
    /// for a null buffer, a bad length or a zero divisor. Since the remainder stays below value,
    /// each step's quotient fits back in one word.
    /// </summary>
    private bool DivideBytes(ref byte[] bytes, uint value, ref uint output)
    {
        if (bytes == null)
        {
            return false;
        }

        int index;
        ulong word, remainder;

        int aryStartingIndex_NotReversed = bytes.Length;
        if (aryStartingIndex_NotReversed < 4)
        {
            return false;
        }
        if (aryStartingIndex_NotReversed % 4 != 0)
        {
            return false;
        }
        if (value == 0)
        {
            return false;
        }

        remainder = 0;
        index = 0;
        while (index < aryStartingIndex_NotReversed)
        {
            word = remainder << 32;

            word = word | ((ulong)(bytes[index]) << 24);
            word = word | ((ulong)(bytes[index + 1]) << 16);
            word = word | ((ulong)(bytes[index + 2]) << 8);
            word = word | bytes[index + 3];

            remainder = word % value;
            word /= value;

            bytes[index] = (byte)(word >> 24);
            bytes[index + 1] = (byte)(word >> 16);
            bytes[index + 2] = (byte)(word >> 8);
            bytes[index + 3] = (byte)word;
            index += 4;
        }
        output = (uint)remainder;
        return true;
    }
    /// <summary>
    /// Adds value to the lowest 32-bit word; if that word overflows, 1 is added to the bytes in
    /// front of it while a carry remains. It returns false if a carry is still pending when the
    /// walk stops. Every field value added here is below 2^32, so the overflow past the low word is
    /// at most 1.
    /// </summary>
    private bool AddToBytes(ref byte[] bytes, ulong value)
    {
        if (bytes == null)
        {
            return false;
        }

        int index;
        ulong sum;
        bool overflow;

        int aryStartingIndex_NotReversed = bytes.Length;
        if (aryStartingIndex_NotReversed < 4)
        {
            return false;
        }
        if (aryStartingIndex_NotReversed % 4 != 0)
        {
            return false;
        }

        sum = bytes[aryStartingIndex_NotReversed - 1];
        sum = sum | ((ulong)bytes[aryStartingIndex_NotReversed - 2] << 8);
        sum = sum | ((ulong)bytes[aryStartingIndex_NotReversed - 3] << 16);
        sum = sum | ((ulong)bytes[aryStartingIndex_NotReversed - 4] << 24);
        sum = sum + value;
        bytes[aryStartingIndex_NotReversed - 1] = (byte)(sum);
        bytes[aryStartingIndex_NotReversed - 2] = (byte)(sum >> 8);
        bytes[aryStartingIndex_NotReversed - 3] = (byte)(sum >> 16);
        bytes[aryStartingIndex_NotReversed - 4] = (byte)(sum >> 24);

        overflow = (sum > 0xffffffff);
        for (index = aryStartingIndex_NotReversed - 5; overflow && index > 0; index--)
        {
            sum = 1 + (ulong)bytes[index];
            bytes[index] = (byte)(sum);
            overflow = (sum > 0xff);
        }
        return overflow ? false : true;
    }
}
