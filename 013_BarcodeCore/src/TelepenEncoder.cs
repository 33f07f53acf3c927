/*
 * Converts a text string into a bit string sized to a symbol capacity. Encode stores the input in
 * the static s_input and picks compaction method 1, 2 or 3 from looked-up prefixes. It writes
 * method-specific header bits and compacted leading data, then collects whatever is left in a
 * buffer. A general encoder runs that buffer through numeric pairs (mode 1), an alphanumeric set
 * (mode 2) and a wider character set (mode 3), writing latch bits on each switch. GetLayout then
 * picks the smallest capacity holding the bits, and padding fills the stream to exactly that
 * length; symbolType 3 also returns the chosen columns, rows and ecc.
 */
using System;

internal sealed class TelepenEncoder
{
    /// <summary>
    /// Capacity is the total bit length the stream must be padded to, or -1 when no size fits.
    /// Columns, Rows and Ecc are filled only for symbolType 3.
    /// </summary>
    private struct SymbolLayout
    {
        internal int Capacity;

        internal short Columns;

        internal short Rows;

        internal short Ecc;
    }

    /// <summary>
    /// Bits is the finished, padded stream. Columns, Rows and Ecc stay 0 unless symbolType is 3.
    /// </summary>
    internal struct EncodeResult
    {
        internal string Bits;

        internal int Columns;

        internal int Rows;

        internal int Ecc;
    }

    /// <summary>
    /// Holds the input for one Encode call; every step of Encode reads the input from here rather
    /// than from the parameter.
    /// </summary>
    private static string s_input;

    internal static TelepenEncoder.EncodeResult Encode(string data, short symbolType, short columnCount)
    {
        int pos;
        System.Text.StringBuilder bits;
        int i;
        string remaining;
        int consumed;
        short mode;
        System.Text.StringBuilder rest;
        int prefixLength;
        string tail;
        int fnc1Index;
        int remainingLength;
        string field;
        int padded;
        short columns = columnCount;
        short rows = 0;
        short ecc = 0;
        TelepenEncoder.s_input = data;
        bits = new System.Text.StringBuilder();
        // consumed counts input characters already turned into bits by the compaction step, and it
        // becomes the start index for what the general encoder receives.
        consumed = 0;
        fnc1Index = -1;
        // The general encoder always starts in numeric mode, whatever method was chosen.
        mode = 1;
        rest = new System.Text.StringBuilder();
        int method = 1;
        int tailMode = 0;
        int padLength;
        TelepenEncoder.SymbolLayout layout;
        string head;
        TelepenEncoder.SymbolLayout partialLayout;
        int scanEnd;
        int j;
        string date;
        int fieldLength;
        bool hasLetter;
        int upperCount;
        int punctuationCount;
        int digitCount;
        int number;
        int freeBits;
        bool followsFirstAi = false;
        bool followsSecondAi = false;
        // Method 2 needs one of two prefixes and at least 8 characters: the 2-character prefix
        // plus six digits read below. Method 3 needs a third prefix, and anything else falls back
        // to method 1.
        if ((TelepenEncoder.s_input.StartsWith(ResourceStrings.LookupString(641605232)) || TelepenEncoder.s_input.StartsWith(ResourceStrings.LookupString(641605241))) && TelepenEncoder.s_input.Length >= 8)
        {
            method = 2;
        }
        else if (TelepenEncoder.s_input.StartsWith(ResourceStrings.LookupString(641605218)))
        {
            method = 3;
        }
        string letterTable;
        int capacity;
        bool noIsoAhead;
        int dateValue;
        if (method == 1)
        {
            // Method 1 writes a single '0' header bit and hands the entire input to the general
            // encoder.
            bits.Append('0');
            rest.Append(TelepenEncoder.s_input);
        }
        else if (method == 2)
        {
            bits.Append(ResourceStrings.LookupString(641606181));
            if (TelepenEncoder.s_input.StartsWith(ResourceStrings.LookupString(641605232)) || TelepenEncoder.s_input.StartsWith(ResourceStrings.LookupString(641605241)))
            {
                // The six characters after the prefix are read as three 2-digit numbers and packed
                // as first*384 + (second-1)*32 + third. For example, "240315" gives 9216 + 64 + 15
                // = 9295, and the largest, "991231", gives 38399, which fits 16 bits. Non-digit
                // characters make int.Parse throw.
                date = TelepenEncoder.s_input.Substring(2, 6);
                dateValue = int.Parse(date.Substring(0, 2)) * 384 + (int.Parse(date.Substring(2, 2)) - 1) * 32 + int.Parse(date.Substring(4, 2));
                bits.Append(TelepenEncoder.ToBinary(dateValue, 16));
                // One of two looked-up bit strings is chosen by whether the second input character
                // is '1'.
                bits.Append((TelepenEncoder.s_input[1] == '1') ? ResourceStrings.LookupString(641607822) : ResourceStrings.LookupString(641613590));
                consumed = 8;
                // If the two characters after the six digits equal a looked-up string, they are
                // skipped and consumed becomes 10. Otherwise an 'È' is put first in the buffer,
                // ahead of the rest of the input.
                if (TelepenEncoder.s_input.Length - consumed >= 2 && TelepenEncoder.s_input.Substring(consumed, 2) == ResourceStrings.LookupString(641606181))
                {
                    consumed += 2;
                }
                else
                {
                    rest.Append('È');
                }
            }
            else
            {
                bits.Append(ResourceStrings.LookupString(641605232));
                consumed = 2;
            }
            // TextAppender.AppendFrom receives consumed as the starting index into s_input.
            TextAppender.AppendFrom(rest, TelepenEncoder.s_input, consumed);
        }
        else if (method == 3)
        {
            // The field runs from index 2 up to the first 'È' found at or after index 2, or to the
            // end of the input.
            fnc1Index = TelepenEncoder.s_input.IndexOf('È', 2);
            field = ((fnc1Index == -1) ? TelepenEncoder.s_input.Substring(2) : TelepenEncoder.s_input.Substring(2, fnc1Index - 2));
            fieldLength = field.Length;
            if (fieldLength > 0)
            {
                head = ((fieldLength >= 4) ? field.Substring(0, 4) : field);
                hasLetter = false;
                prefixLength = 0;
                i = 0;
                // Scans at most four characters for a run of digits, the first non-zero, ended by
                // an uppercase letter; hasLetter is true only when that letter is found. "12A"
                // gives prefixLength 3 and "A" gives 1, while "0A" or "12345" leave hasLetter
                // false.
                while (i < head.Length)
                {
                    if (TelepenEncoder.IsUpper(head[i]))
                    {
                        hasLetter = true;
                        prefixLength++;
                        break;
                    }
                    if (i == 0 && TelepenEncoder.IsNonZeroDigit(head[i]) || (i > 0 && TelepenEncoder.IsDigit(head[i])))
                    {
                        prefixLength++;
                    }
                    else
                    {
                        hasLetter = false;
                        break;
                    }
                    i++;
                }
                if (hasLetter)
                {
                    bits.Append(ResourceStrings.LookupString(641605232));
                    consumed += 2;
                    tail = field.Substring(prefixLength);
                    upperCount = 0;
                    punctuationCount = 0;
                    digitCount = 0;
                    i = 0;
                    // Every tail character must be uppercase, a digit or one of the five
                    // punctuation marks; any other character throws ArgumentOutOfRangeException.
                    while (i < fieldLength - prefixLength)
                    {
                        if (TelepenEncoder.IsUpper(tail[i]))
                        {
                            upperCount++;
                        }
                        else if (TelepenEncoder.IsDigit(tail[i]))
                        {
                            digitCount++;
                        }
                        else if (TelepenEncoder.IsPunctuation(tail[i]))
                        {
                            punctuationCount++;
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException(ResourceStrings.LookupString(641605227));
                        }
                        i++;
                    }
                    // The tail mode decides how the rest of the field is coded: any punctuation
                    // selects 1, more letters than digits selects 2, otherwise 3. Each choice
                    // writes its own header bits.
                    if (punctuationCount > 0)
                    {
                        bits.Append('0');
                        tailMode = 1;
                    }
                    else if (upperCount > digitCount)
                    {
                        bits.Append(ResourceStrings.LookupString(641605232));
                        tailMode = 2;
                    }
                    else
                    {
                        bits.Append(ResourceStrings.LookupString(641606181));
                        tailMode = 3;
                    }
                    // When an 'È' follows the field and the text after it starts with one of two
                    // looked-up strings, a bit string marks which one, and that follower is
                    // skipped later. Otherwise a '0' bit is written.
                    if (fnc1Index > -1 && (TelepenEncoder.s_input.Substring(fnc1Index + 1).StartsWith(ResourceStrings.LookupString(641605191)) || TelepenEncoder.s_input.Substring(fnc1Index + 1).StartsWith(ResourceStrings.LookupString(641605192))))
                    {
                        if (TelepenEncoder.s_input.Substring(fnc1Index + 1).StartsWith(ResourceStrings.LookupString(641605191)))
                        {
                            bits.Append(ResourceStrings.LookupString(641606181));
                            followsFirstAi = true;
                        }
                        else
                        {
                            bits.Append(ResourceStrings.LookupString(641605232));
                            followsSecondAi = true;
                        }
                    }
                    else
                    {
                        bits.Append('0');
                    }
                    consumed += prefixLength;
                    // number is the digits before the letter, or 0 when the prefix is just one
                    // letter.
                    number = ((prefixLength <= 1) ? 0 : int.Parse(field.Substring(0, prefixLength - 1)));
                    // A number below 31 whose letter appears in the looked-up table is coded as 5
                    // bits of number plus 4 bits of table index. Otherwise an escape string comes
                    // first, then 10 bits of number and 5 bits of letter offset from 'A'. The
                    // prefix has at most three digits, so the number never exceeds 999 and fits 10
                    // bits.
                    letterTable = ResourceStrings.LookupString(641605043);
                    if (number < 31 && letterTable.IndexOf(field[prefixLength - 1]) > -1)
                    {
                        bits.Append(TelepenEncoder.ToBinary(number, 5));
                        bits.Append(TelepenEncoder.ToBinary(letterTable.IndexOf(field[prefixLength - 1]), 4));
                    }
                    else
                    {
                        bits.Append(ResourceStrings.LookupString(641605034));
                        bits.Append(TelepenEncoder.ToBinary(number, 10));
                        bits.Append(TelepenEncoder.ToBinary((byte)field[prefixLength - 1] - 65, 5));
                    }
                    // Tail mode 2 codes letters in 5 bits ('A' is 0, 'Z' is 25) and digits in 6
                    // bits as their code plus 4 ('0' is 52, '9' is 61). consumed advances per
                    // character so the general encoder starts after the tail.
                    if (tailMode == 2)
                    {
                        i = 0;
                        while (i < tail.Length)
                        {
                            if (TelepenEncoder.IsUpper(tail[i]))
                            {
                                bits.Append(TelepenEncoder.ToBinary((byte)tail[i] - 65, 5));
                            }
                            else
                            {
                                bits.Append(TelepenEncoder.ToBinary((byte)tail[i] + 4, 6));
                            }
                            consumed++;
                            i++;
                        }
                        // The separator is written as a looked-up string. consumed also skips the
                        // separator plus 2 or 4 characters of a flagged follower.
                        if (fnc1Index > -1)
                        {
                            bits.Append(ResourceStrings.LookupString(641605034));
                            consumed += 1 + (followsFirstAi ? 2 : 0) + (followsSecondAi ? 4 : 0);
                        }
                        TextAppender.AppendFrom(rest, TelepenEncoder.s_input, consumed);
                    }
                    else if (tailMode == 1)
                    {
                        i = 0;
                        while (i < tail.Length)
                        {
                            bits.Append(TelepenEncoder.EncodeAlphanumeric(tail[i]));
                            consumed++;
                            i++;
                        }
                        if (fnc1Index > -1)
                        {
                            bits.Append(TelepenEncoder.EncodeAlphanumeric('È'));
                            consumed += 1 + (followsFirstAi ? 2 : 0) + (followsSecondAi ? 4 : 0);
                        }
                        TextAppender.AppendFrom(rest, TelepenEncoder.s_input, consumed);
                    }
                    else
                    {
                        // Mode 3 hands the tail and separator to the general encoder. The skip
                        // offsets assume a 2-char AI, the prefix, the tail, the separator, and then
                        // 2 or 4 more characters of the following AI.
                        rest.Append(tail);
                        if (fnc1Index > -1)
                        {
                            rest.Append('È');
                        }
                        if (followsFirstAi)
                        {
                            TextAppender.AppendFrom(rest, TelepenEncoder.s_input, 2 + prefixLength + tail.Length + 1 + 2);
                        }
                        if (followsSecondAi)
                        {
                            TextAppender.AppendFrom(rest, TelepenEncoder.s_input, 2 + prefixLength + tail.Length + 1 + 4);
                        }
                        if (fnc1Index > -1 && !followsFirstAi && !followsSecondAi)
                        {
                            TextAppender.AppendFrom(rest, TelepenEncoder.s_input, fnc1Index + 1);
                        }
                    }
                }
                else
                {
                    // With no letter in the first four field characters, nothing is compacted and
                    // the whole input, prefix included, goes to the general encoder.
                    rest.Append(TelepenEncoder.s_input);
                }
            }
            else
            {
                // An empty field likewise sends the whole input to the general encoder.
                rest.Append(TelepenEncoder.s_input);
            }
        }
        // The three mode blocks below are checked one after another in each pass. A block that
        // switches mode without advancing pos therefore lets the next block handle the same
        // character in the same pass.
        remaining = rest.ToString();
        remainingLength = remaining.Length;
        string digitBits;
        if (remainingLength > 0)
        {
            pos = 0;
            while (pos < remainingLength)
            {
                if (mode == 1)
                {
                    // When two or more characters are left and they do not form a numeric pair, a
                    // latch string is written and mode 2 takes over.
                    if (remainingLength - pos >= 2 && !TelepenEncoder.IsNumericPair(remaining.Substring(pos, 2)))
                    {
                        bits.Append(ResourceStrings.LookupString(641605022));
                        mode = 2;
                    }
                    else if (remainingLength - pos == 1)
                    {
                        if (TelepenEncoder.IsDigit(remaining[pos]))
                        {
                            partialLayout = TelepenEncoder.GetLayout(symbolType, columns, bits.Length, rows, ecc);
                            // For symbolType 3 the sizes found here replace columns, rows and ecc,
                            // so the final GetLayout call starts from them.
                            if (symbolType == 3)
                            {
                                columns = partialLayout.Columns;
                                rows = partialLayout.Rows;
                                ecc = partialLayout.Ecc;
                            }
                            capacity = partialLayout.Capacity;
                            if (capacity == -1)
                            {
                                throw new ArgumentOutOfRangeException();
                            }
                            freeBits = capacity - bits.Length;
                            if (freeBits >= 4 && freeBits <= 6)
                            {
                                digitBits = TelepenEncoder.ToBinary(remaining[pos] - 48 + 1, 4);
                                bits.Append(digitBits.PadRight(freeBits, '0'));
                                pos++;
                            }
                            else
                            {
                                bits.Append(TelepenEncoder.EncodeNumericPair(remaining[pos], 'È'));
                                pos++;
                            }
                        }
                        else
                        {
                            bits.Append(ResourceStrings.LookupString(641605022));
                            mode = 2;
                        }
                    }
                    else
                    {
                        // Two characters forming a numeric pair are coded together in 7 bits.
                        bits.Append(TelepenEncoder.EncodeNumericPair(remaining[pos], remaining[pos + 1]));
                        pos += 2;
                    }
                }
                if (mode == 2)
                {
                    // In mode 2, an 'È' is coded and returns to mode 1, and a character only mode
                    // 3 can code switches to mode 3. Three numeric pairs ahead, or an all-pairs
                    // remainder of at least 4 characters, latches back to mode 1. Anything else is
                    // coded as one alphanumeric character.
                    if (remaining[pos] == 'È')
                    {
                        bits.Append(TelepenEncoder.EncodeAlphanumeric(remaining[pos]));
                        pos++;
                        mode = 1;
                    }
                    else if (TelepenEncoder.IsIsoOnly(remaining[pos]))
                    {
                        bits.Append(ResourceStrings.LookupString(641604993));
                        mode = 3;
                    }
                    else if (remainingLength - pos >= 6 && TelepenEncoder.IsNumericPair(remaining.Substring(pos, 2)) && TelepenEncoder.IsNumericPair(remaining.Substring(pos + 2, 2)) && TelepenEncoder.IsNumericPair(remaining.Substring(pos + 4, 2)))
                    {
                        bits.Append(ResourceStrings.LookupString(641612626));
                        mode = 1;
                    }
                    else if (remainingLength - pos >= 4 && TelepenEncoder.IsNumericPairs(remaining.Substring(pos)))
                    {
                        bits.Append(ResourceStrings.LookupString(641612626));
                        mode = 1;
                    }
                    else
                    {
                        bits.Append(TelepenEncoder.EncodeAlphanumeric(remaining[pos]));
                        pos++;
                    }
                }
                if (mode == 3)
                {
                    // In mode 3, an 'È' is coded and returns to mode 1. Otherwise the next 10
                    // characters, or all that remain, are scanned for characters only mode 3 can
                    // code; finding none lets the encoder leave mode 3 early.
                    if (remaining[pos] == 'È')
                    {
                        bits.Append(TelepenEncoder.EncodeIsoCharacter(remaining[pos]));
                        pos++;
                        mode = 1;
                    }
                    else
                    {
                        noIsoAhead = true;
                        scanEnd = remainingLength - pos;
                        if (scanEnd >= 10)
                        {
                            scanEnd = pos + 10;
                        }
                        else
                        {
                            scanEnd = remainingLength;
                        }
                        j = pos;
                        while (j < scanEnd)
                        {
                            if (TelepenEncoder.IsIsoOnly(remaining[j]))
                            {
                                noIsoAhead = false;
                                break;
                            }
                            j++;
                        }
                        if (noIsoAhead)
                        {
                            // With none ahead, a numeric pair at pos latches to mode 1, writing
                            // the latch bits unless the previous character is 'È'. At least 5
                            // characters left latches to mode 2; fewer stay in mode 3 and are
                            // coded one at a time.
                            if (pos + 4 <= remainingLength && TelepenEncoder.IsNumericPair(remaining.Substring(pos, 4)))
                            {
                                if (pos <= 0 || remaining[pos - 1] != 'È')
                                {
                                    bits.Append(ResourceStrings.LookupString(641612626));
                                }
                                mode = 1;
                            }
                            else if (pos + 5 <= remainingLength)
                            {
                                bits.Append(ResourceStrings.LookupString(641604993));
                                mode = 2;
                            }
                            else
                            {
                                bits.Append(TelepenEncoder.EncodeIsoCharacter(remaining[pos]));
                                pos++;
                            }
                        }
                        else
                        {
                            bits.Append(TelepenEncoder.EncodeIsoCharacter(remaining[pos]));
                            pos++;
                        }
                    }
                }
            }
        }
        // Final sizing. The remaining bits are filled with mode-dependent padding so the stream is
        // exactly layout.Capacity long. A capacity of -1 means the data does not fit and throws.
        layout = TelepenEncoder.GetLayout(symbolType, columns, bits.Length, rows, ecc);
        if (layout.Capacity == -1)
        {
            throw new ArgumentOutOfRangeException();
        }
        if (symbolType == 3)
        {
            columns = layout.Columns;
            rows = layout.Rows;
            ecc = layout.Ecc;
        }
        // Ending in mode 1 with at most 4 bits to fill, a looked-up string is right-padded with
        // zeros. With more to fill, a latch counted as 4 bits switches to mode 2. In modes 2 and 3
        // a looked-up string counted as 5 bits repeats, the last copy cut short: 12 bits give two
        // full copies plus the first 2 characters of a third.
        padLength = layout.Capacity - bits.Length;
        padded = 0;
        while (padded < padLength)
        {
            if (mode == 1)
            {
                if (padLength <= 4)
                {
                    bits.Append(ResourceStrings.LookupString(641607822).PadRight(padLength, '0'));
                    break;
                }
                bits.Append(ResourceStrings.LookupString(641605022));
                padded += 4;
                mode = 2;
            }
            else
            {
                if (padLength - padded >= 5)
                {
                    bits.Append(ResourceStrings.LookupString(641604993));
                    padded += 5;
                    continue;
                }
                bits.Append(ResourceStrings.LookupString(641604993), 0, padLength - padded);
                break;
            }
        }
        TelepenEncoder.EncodeResult result;
        result = default(TelepenEncoder.EncodeResult);
        if (symbolType == 3)
        {
            result.Columns = columns;
            result.Rows = rows;
            result.Ecc = ecc;
        }
        result.Bits = bits.ToString();
        return result;
    }

    /// <summary>
    /// For symbolTypes 1 and 2, each threshold test overwrites capacity, so the smallest listed
    /// capacity not below bitCount wins. Type 1 with 2 columns and 100 bits passes 167, 138, 118
    /// and 108 and returns 108. Above the largest entry, for a type 2 column count not listed, or
    /// for any symbolType besides 1, 2 and 3, capacity stays -1.
    /// </summary>
    private static TelepenEncoder.SymbolLayout GetLayout(short symbolType, short columns, int bitCount, short rows, short ecc)
    {
        int capacity, codewords, byteCount, eccIndex;
        int[] limits;
        TelepenEncoder.SymbolLayout layout;
        layout = default(TelepenEncoder.SymbolLayout);
        capacity = -1;
        if (symbolType == 1)
        {
            if (columns == 2)
            {
                if (bitCount > 167)
                {
                    capacity = -1;
                }
                if (bitCount <= 167)
                {
                    capacity = 167;
                }
                if (bitCount <= 138)
                {
                    capacity = 138;
                }
                if (bitCount <= 118)
                {
                    capacity = 118;
                }
                if (bitCount <= 108)
                {
                    capacity = 108;
                }
                if (bitCount <= 88)
                {
                    capacity = 88;
                }
                if (bitCount <= 78)
                {
                    capacity = 78;
                }
                if (bitCount <= 59)
                {
                    capacity = 59;
                }
            }
            else if (columns == 3)
            {
                if (bitCount > 167)
                {
                    capacity = -1;
                }
                if (bitCount <= 167)
                {
                    capacity = 167;
                }
                if (bitCount <= 138)
                {
                    capacity = 138;
                }
                if (bitCount <= 118)
                {
                    capacity = 118;
                }
                if (bitCount <= 98)
                {
                    capacity = 98;
                }
                if (bitCount <= 78)
                {
                    capacity = 78;
                }
            }
            else
            {
                // Type 1 column counts other than 2 or 3 use this table, which tops out at 197
                // bits.
                if (bitCount > 197)
                {
                    capacity = -1;
                }
                if (bitCount <= 197)
                {
                    capacity = 197;
                }
                if (bitCount <= 167)
                {
                    capacity = 167;
                }
                if (bitCount <= 138)
                {
                    capacity = 138;
                }
                if (bitCount <= 108)
                {
                    capacity = 108;
                }
                if (bitCount <= 78)
                {
                    capacity = 78;
                }
            }
        }
        else if (symbolType == 2)
        {
            if (columns == 2)
            {
                if (bitCount > 336)
                {
                    capacity = -1;
                }
                if (bitCount <= 336)
                {
                    capacity = 336;
                }
                if (bitCount <= 296)
                {
                    capacity = 296;
                }
                if (bitCount <= 256)
                {
                    capacity = 256;
                }
                if (bitCount <= 208)
                {
                    capacity = 208;
                }
                if (bitCount <= 160)
                {
                    capacity = 160;
                }
                if (bitCount <= 104)
                {
                    capacity = 104;
                }
                if (bitCount <= 56)
                {
                    capacity = 56;
                }
            }
            else if (columns == 3)
            {
                if (bitCount > 768)
                {
                    capacity = -1;
                }
                if (bitCount <= 768)
                {
                    capacity = 768;
                }
                if (bitCount <= 648)
                {
                    capacity = 648;
                }
                if (bitCount <= 536)
                {
                    capacity = 536;
                }
                if (bitCount <= 416)
                {
                    capacity = 416;
                }
                if (bitCount <= 304)
                {
                    capacity = 304;
                }
                if (bitCount <= 208)
                {
                    capacity = 208;
                }
                if (bitCount <= 152)
                {
                    capacity = 152;
                }
                if (bitCount <= 112)
                {
                    capacity = 112;
                }
                if (bitCount <= 72)
                {
                    capacity = 72;
                }
                if (bitCount <= 32)
                {
                    capacity = 32;
                }
            }
            else if (columns == 4)
            {
                if (bitCount > 1184)
                {
                    capacity = -1;
                }
                if (bitCount <= 1184)
                {
                    capacity = 1184;
                }
                if (bitCount <= 1016)
                {
                    capacity = 1016;
                }
                if (bitCount <= 840)
                {
                    capacity = 840;
                }
                if (bitCount <= 672)
                {
                    capacity = 672;
                }
                if (bitCount <= 496)
                {
                    capacity = 496;
                }
                if (bitCount <= 352)
                {
                    capacity = 352;
                }
                if (bitCount <= 264)
                {
                    capacity = 264;
                }
                if (bitCount <= 208)
                {
                    capacity = 208;
                }
                if (bitCount <= 152)
                {
                    capacity = 152;
                }
                if (bitCount <= 96)
                {
                    capacity = 96;
                }
                if (bitCount <= 56)
                {
                    capacity = 56;
                }
            }
        }
        else if (symbolType == 3)
        {
            // Bits are rounded up to bytes, and each full 6 bytes counts as 5 codewords, plus one
            // per leftover byte. ecc doubles from 8 toward 64 until codewords + ecc fit that
            // step's limit; if even 64 does not fit, it throws.
            limits = new int[]
            {
                48,
                176,
                352,
                927,
                0
            };
            // For example, 100 bits make 13 bytes and 2*5 + 1 = 11 codewords; 11 + 8 = 19 is
            // within 48, so ecc stays 8.
            byteCount = (bitCount + 7) / 8;
            codewords = byteCount / 6 * 5 + byteCount % 6;
            eccIndex = 0;
            ecc = 8;
            while (ecc <= 64)
            {
                if (codewords + ecc <= limits[eccIndex])
                {
                    break;
                }
                eccIndex++;
                ecc *= 2;
            }
            if (ecc > 64)
            {
                throw new ArgumentOutOfRangeException();
            }
            // Columns drop one at a time from the given count, with += 1 offsetting the first
            // decrement, until rows*4 is at least columns + 4. Rows are at least 3, and more than
            // 90 throws. In the example, from 30 columns, 3 + 11 + 8 = 22 needs 3 rows until
            // columns reach 8, where 8 + 4 = 12 stops the loop.
            columns += 1;
            do
            {
                columns -= 1;
                rows = (short)Math.Max(3, (3 + codewords + ecc + columns - 1) / columns);
                if (rows > 90)
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
            while (columns + 4 > rows * 4);
            // With 3 rows, columns are recomputed as just enough to hold 3 + codewords + ecc
            // across 3 rows, at least 4; the example keeps (22 + 2) / 3 = 8.
            if (rows == 3)
            {
                columns = (short)Math.Max(4, (3 + codewords + ecc + 2) / 3);
            }
            // Capacity is what the grid holds after ecc and 3 overhead codewords, converted back
            // at 6 bytes per 5 codewords. The example gives 8*3 - 3 - 8 = 13 codewords, 12 + 3 =
            // 15 bytes, and 120 bits.
            codewords = columns * rows - 1 - 2 - ecc;
            byteCount = codewords / 5 * 6 + codewords % 5;
            capacity = byteCount * 8;
            layout.Columns = columns;
            layout.Rows = rows;
            layout.Ecc = ecc;
        }
        layout.Capacity = capacity;
        return layout;
    }

    /// <summary>
    /// Width 0 applies no padding, giving the minimal binary form.
    /// </summary>
    private static string ToBinary(int value)
    {
        return TelepenEncoder.ToBinary(value, 0);
    }

    private static string ToBinary(int value, int width)
    {
        return Convert.ToString(value, 2).PadLeft(width, '0');
    }

    private static int ParseBinaryInt(string text)
    {
        return Convert.ToInt32(text, 2);
    }

    private static byte ParseBinaryByte(string text)
    {
        return Convert.ToByte(text, 2);
    }

    private static bool IsUpper(char c)
    {
        return c >= 'A' && c <= 'Z';
    }

    private static bool IsNonZeroDigit(char c)
    {
        return c >= '1' && c <= '9';
    }

    private static bool IsDigit(char c)
    {
        return c >= '0' && c <= '9';
    }

    /// <summary>
    /// These five marks are the only punctuation allowed in a method-3 tail, and the only
    /// punctuation EncodeAlphanumeric codes.
    /// </summary>
    private static bool IsPunctuation(char c)
    {
        return c == '*' || c == ',' || c == '-' || c == '.' || c == '/';
    }

    /// <summary>
    /// Digits take 5 bits ('0' is 5, '9' is 14) and uppercase letters take 6 bits ('A' is 32, 'Z'
    /// is 57). 'È' and the five marks return fixed looked-up strings, and any other character
    /// yields an empty string, adding no bits.
    /// </summary>
    private static string EncodeAlphanumeric(char c)
    {
        if (TelepenEncoder.IsDigit(c))
        {
            return TelepenEncoder.ToBinary((byte)c - 43, 5);
        }
        if (TelepenEncoder.IsUpper(c))
        {
            return TelepenEncoder.ToBinary((byte)c - 33, 6);
        }
        switch (c)
        {
            case 'È':
                return ResourceStrings.LookupString(641605109);
            case '*':
                return ResourceStrings.LookupString(641605113);
            case ',':
                return ResourceStrings.LookupString(641605102);
            case '-':
                return ResourceStrings.LookupString(641605075);
            case '.':
                return ResourceStrings.LookupString(641605056);
            case '/':
                return ResourceStrings.LookupString(641604917);
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// True for two digits, or a digit beside 'È' on either side, but false for two 'È'. Only
    /// text[0] and text[1] are read, so text needs at least 2 characters.
    /// </summary>
    private static bool IsNumericPair(string text)
    {
        if (TelepenEncoder.IsDigit(text[0]) && TelepenEncoder.IsDigit(text[1]))
        {
            return true;
        }
        if (TelepenEncoder.IsDigit(text[0]) && text[1] == 'È')
        {
            return true;
        }
        if (text[0] == 'È')
        {
            return TelepenEncoder.IsDigit(text[1]);
        }
        return false;
    }

    /// <summary>
    /// 'È' counts as 10, so the pair value is first*11 + second + 8 in 7 bits. "12" gives 21, "99"
    /// gives 116, and "È9" gives 127, the largest these inputs allow.
    /// </summary>
    private static string EncodeNumericPair(char first, char second)
    {
        int high;
        int low;
        int value;
        string result;
        high = ((first != 'È') ? (int)first - 48 : 10);
        low = ((second != 'È') ? (int)second - 48 : 10);
        value = high * 11 + low + 8;
        result = TelepenEncoder.ToBinary(value, 7);
        return result;
    }

    /// <summary>
    /// Lowercase letters, space and these marks can be coded only in mode 3. Meeting one in mode 2
    /// forces the mode-3 latch, and one within the scan window keeps mode 3.
    /// </summary>
    private static bool IsIsoOnly(char c)
    {
        if (c >= 'a' && c <= 'z')
        {
            return true;
        }
        switch (c)
        {
            case '!':
            case '"':
            case '%':
            case '&':
            case '\'':
            case '(':
            case ')':
            case '+':
            case ':':
            case ';':
            case '<':
            case '=':
            case '>':
            case '?':
            case '_':
            case ' ':
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Digits use the same 5-bit codes as mode 2. Uppercase letters take 7 bits ('A' is 64),
    /// lowercase letters take 7 bits ('a' is 90, 'z' is 115), and each listed mark gets an 8-bit
    /// code from 232 to 252. Anything else yields an empty string.
    /// </summary>
    private static string EncodeIsoCharacter(char c)
    {
        if (TelepenEncoder.IsDigit(c))
        {
            return TelepenEncoder.ToBinary((byte)c - 43, 5);
        }
        if (TelepenEncoder.IsUpper(c))
        {
            return TelepenEncoder.ToBinary((byte)c - 1, 7);
        }
        if (c == 'È')
        {
            return ResourceStrings.LookupString(641605109);
        }
        if (c >= 'a' && c <= 'z')
        {
            return TelepenEncoder.ToBinary((byte)c - 7, 7);
        }
        switch (c)
        {
            case '!':
                return TelepenEncoder.ToBinary(232, 8);
            case '"':
                return TelepenEncoder.ToBinary(233, 8);
            case '%':
                return TelepenEncoder.ToBinary(234, 8);
            case '&':
                return TelepenEncoder.ToBinary(235, 8);
            case '\'':
                return TelepenEncoder.ToBinary(236, 8);
            case '(':
                return TelepenEncoder.ToBinary(237, 8);
            case ')':
                return TelepenEncoder.ToBinary(238, 8);
            case '*':
                return TelepenEncoder.ToBinary(239, 8);
            case '+':
                return TelepenEncoder.ToBinary(240, 8);
            case ',':
                return TelepenEncoder.ToBinary(241, 8);
            case '-':
                return TelepenEncoder.ToBinary(242, 8);
            case '.':
                return TelepenEncoder.ToBinary(243, 8);
            case '/':
                return TelepenEncoder.ToBinary(244, 8);
            case ':':
                return TelepenEncoder.ToBinary(245, 8);
            case ';':
                return TelepenEncoder.ToBinary(246, 8);
            case '<':
                return TelepenEncoder.ToBinary(247, 8);
            case '=':
                return TelepenEncoder.ToBinary(248, 8);
            case '>':
                return TelepenEncoder.ToBinary(249, 8);
            case '?':
                return TelepenEncoder.ToBinary(250, 8);
            case '_':
                return TelepenEncoder.ToBinary(251, 8);
            case ' ':
                return TelepenEncoder.ToBinary(252, 8);
        }
        return string.Empty;
    }

    /// <summary>
    /// Odd lengths fail at once, while an empty string returns true because the loop never runs.
    /// Encode calls it only with at least 4 characters.
    /// </summary>
    private static bool IsNumericPairs(string text)
    {
        bool result;
        int index;
        result = true;
        if (text.Length % 2 != 0)
        {
            return false;
        }
        index = 0;
        while (index < text.Length)
        {
            if (!TelepenEncoder.IsNumericPair(text.Substring(index, 2)))
            {
                result = false;
                break;
            }
            index += 2;
        }
        return result;
    }
}
