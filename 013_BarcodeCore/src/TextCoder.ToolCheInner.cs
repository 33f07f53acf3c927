/*
 * Encodes a 20-digit tracking string and a routing string of 0, 5, 9 or 11 digits into a
 * 65-character four-state bar string of T, D, A and F. GenerateCode packs both into one 13-byte
 * big-endian integer with the byte-array arithmetic helpers, computes an 11-bit frame check over
 * it, splits the integer into ten mixed-radix codewords and maps each codeword to a 13-bit
 * character from tables of 13-bit values with five or two set bits. Frame check bits then invert
 * characters, and fixed bar tables pick one bit of one character for each bar's upper and lower
 * half. The two character tables are built lazily once and kept in static fields.
 */
using System.Text;


internal sealed class TextCoder
    {
        /// <summary>
        /// For bar i, ascenderCharIndexes[i] selects one of the ten characters and
        /// ascenderBitIndexes[i] the bit of it that sets the bar's upper part; the descender pair
        /// does the same for the lower part. Each of the four holds 65 entries, one per bar.
        /// </summary>
        private static int[] ascenderCharIndexes;

        private static int[] descenderCharIndexes;

        private static int[] ascenderBitIndexes;

        private static int[] descenderBitIndexes;

        /// <summary>
        /// Set once the matching table has been filled, so GetNOfThirteenTable builds each table at
        /// most once.
        /// </summary>
        private static bool twoOfThirteenReady;

        private static bool fiveOfThirteenReady;

        private static int[] twoOfThirteenTable;

        private static int[] fiveOfThirteenTable;

        static TextCoder()
        {
            int[] ascenders = new int[]
            {
            4,
            0,
            2,
            6,
            3,
            5,
            1,
            9,
            8,
            7,
            1,
            2,
            0,
            6,
            4,
            8,
            2,
            9,
            5,
            3,
            0,
            1,
            3,
            7,
            4,
            6,
            8,
            9,
            2,
            0,
            5,
            1,
            9,
            4,
            3,
            8,
            6,
            7,
            1,
            2,
            4,
            3,
            9,
            5,
            7,
            8,
            3,
            0,
            2,
            1,
            4,
            0,
            9,
            1,
            7,
            0,
            2,
            4,
            6,
            3,
            7,
            1,
            9,
            5,
            8
            };
            int[] descenders = new int[]
            {
            7,
            1,
            9,
            5,
            8,
            0,
            2,
            4,
            6,
            3,
            5,
            8,
            9,
            7,
            3,
            0,
            6,
            1,
            7,
            4,
            6,
            8,
            9,
            2,
            5,
            1,
            7,
            5,
            4,
            3,
            8,
            7,
            6,
            0,
            2,
            5,
            4,
            9,
            3,
            0,
            1,
            6,
            8,
            2,
            0,
            4,
            5,
            9,
            6,
            7,
            5,
            2,
            6,
            3,
            8,
            5,
            1,
            9,
            8,
            7,
            4,
            0,
            2,
            6,
            3
            };
            int[] ascenderBits = new int[]
            {
            3,
            0,
            8,
            11,
            1,
            12,
            8,
            11,
            10,
            6,
            4,
            12,
            2,
            7,
            9,
            6,
            7,
            9,
            2,
            8,
            4,
            0,
            12,
            7,
            10,
            9,
            0,
            7,
            10,
            5,
            7,
            9,
            6,
            8,
            2,
            12,
            1,
            4,
            2,
            0,
            1,
            5,
            4,
            6,
            12,
            1,
            0,
            9,
            4,
            7,
            5,
            10,
            2,
            6,
            9,
            11,
            2,
            12,
            6,
            7,
            5,
            11,
            0,
            3,
            2
            };
            TextCoder.ascenderCharIndexes = ascenders;
            TextCoder.descenderCharIndexes = descenders;
            TextCoder.ascenderBitIndexes = ascenderBits;
            TextCoder.descenderBitIndexes = new int[]
            {
            2,
            10,
            12,
            5,
            9,
            1,
            5,
            4,
            3,
            9,
            11,
            5,
            10,
            1,
            6,
            3,
            4,
            1,
            10,
            0,
            2,
            11,
            8,
            6,
            1,
            12,
            3,
            8,
            6,
            4,
            4,
            11,
            0,
            6,
            1,
            9,
            11,
            5,
            3,
            7,
            3,
            10,
            7,
            11,
            8,
            2,
            10,
            3,
            5,
            8,
            0,
            3,
            12,
            11,
            8,
            4,
            5,
            1,
            3,
            0,
            7,
            12,
            9,
            8,
            10
            };
            TextCoder.twoOfThirteenReady = false;
            TextCoder.fiveOfThirteenReady = false;
            // Allocated at their final sizes, 78 and 1287, the counts of 13-bit values with two
            // and five set bits, and filled in place by BuildNOfThirteenTable.
            TextCoder.twoOfThirteenTable = new int[78];
            TextCoder.fiveOfThirteenTable = new int[1287];
        }

        /// <summary>
        /// Multiplies the big-endian integer in the first length bytes by multiplier in place, two
        /// bytes at a time from the least significant end, carrying the high 16 bits of each
        /// product into the next pair. Each step fits in a uint since 65535 times 65535 plus a
        /// carry below 65536 stays under 2^32. With an odd length the top single byte is handled
        /// last and any carry out of it is dropped. For example {0x01, 0x00} times 10 becomes
        /// {0x0A, 0x00}.
        /// </summary>
        private static bool Multiply(ref byte[] bytes, int length, ushort multiplier)
        {
            if (bytes == null)
            {
                return false;
            }
            if (length < 1)
            {
                return false;
            }
            uint carry = 0u;
            int index;
            uint value;
            for (index = length - 1; index > 0; index -= 2)
            {
                value = (uint)bytes[index];
                value |= (uint)bytes[index - 1] << 8;
                value *= (uint)multiplier;
                value += carry;
                bytes[index] = (byte)value;
                bytes[index - 1] = (byte)(value >> 8);
                carry = value >> 16;
            }
            // Reached only when length is odd, since the pair loop then stops at index 0 instead
            // of -1.
            if (index == 0)
            {
                value = (uint)bytes[0];
                value *= (uint)multiplier;
                value += carry;
                bytes[0] = (byte)value;
            }
            return true;
        }

        /// <summary>
        /// Long division of the big-endian integer by divisor in place from the most significant
        /// end: each step's remainder is shifted up 16 bits and joined with the next two bytes, and
        /// the last remainder is returned. With an odd length the lone leading byte is divided
        /// first so the rest splits into pairs. For example {0x00, 0x0A} divided by 3 leaves {0x00,
        /// 0x03} with remainder 1. It returns false, with remainder 0, for a null array, fewer than
        /// two bytes or a zero divisor.
        /// </summary>
        private static bool Divide(ref byte[] bytes, int length, ushort divisor, ref uint remainder)
        {
            remainder = 0u;
            if (bytes == null)
            {
                return false;
            }
            if (length < 2)
            {
                return false;
            }
            if (divisor == 0)
            {
                return false;
            }
            int index;
            uint value;
            uint rest;
            if (length % 2 == 1)
            {
                value = (uint)bytes[0];
                rest = value % (uint)divisor;
                value /= (uint)divisor;
                bytes[0] = (byte)value;
                index = 1;
            }
            else
            {
                rest = 0u;
                index = 0;
            }
            while (index < length)
            {
                value = (rest << 16);
                value |= (uint)bytes[index] << 8;
                value |= (uint)bytes[index + 1];
                rest = value % (uint)divisor;
                value /= (uint)divisor;
                bytes[index] = (byte)(value >> 8);
                bytes[index + 1] = (byte)value;
                index += 2;
            }
            remainder = rest;
            return true;
        }

        /// <summary>
        /// Adds addend to the lowest two bytes, then ripples a carry of one upward byte by byte,
        /// stopping at the first byte that does not overflow; a carry out of byte 0 is dropped. It
        /// always reads the bytes at length-1 and length-2.
        /// </summary>
        private static bool Add(ref byte[] bytes, int length, ushort addend)
        {
            if (bytes == null)
            {
                return false;
            }
            if (length < 1)
            {
                return false;
            }
            int index;
            uint value = (uint)bytes[length - 1];
            value |= (uint)((uint)bytes[length - 2] << 8);
            value += (uint)addend;
            bytes[length - 1] = (byte)value;
            bytes[length - 2] = (byte)(value >> 8);
            uint carry = (uint)((value > 65535u) ? 1 : 0);
            for (index = length - 3; index >= 0; index--)
            {
                if (carry != 1u)
                {
                    break;
                }
                value = carry + (uint)bytes[index];
                bytes[index] = (byte)value;
                carry = (uint)((value > 255u) ? 1 : 0);
            }
            return true;
        }

        /// <summary>
        /// Splits the integer into mixed-radix digits: digits[i].X is each radix and the remainders
        /// land in digits[i].Y, last digit first, so digits[0] is the most significant. The byte
        /// array is left holding the final quotient. For example 345 with radices {10, 100} gives
        /// 45 in digits[1] and 3 in digits[0].
        /// </summary>
        private static bool ToDigits(ref byte[] bytes, int length, ref IntegerPoint[] digits, int count)
        {
            uint remainder = 0u;
            int index = count - 1;
            while (index >= 0)
            {
                if (!TextCoder.Divide(ref bytes, length, (ushort)digits[index].X, ref remainder))
                {
                    return false;
                }
                digits[index].Y = (int)remainder;
                index--;
            }
            return true;
        }

        /// <summary>
        /// Inverse of ToDigits by Horner's rule: starting from zero, each digit multiplies the
        /// running value by its radix X and adds its value Y, so radix 10 with values 3, 4, 5 gives
        /// ((0*10+3)*10+4)*10+5 = 345.
        /// </summary>
        private static bool FromDigits(ref IntegerPoint[] digits, int count, ref byte[] bytes, int length)
        {
            int index;
            for (index = 0; index < length; index++)
            {
                bytes[index] = 0;
            }
            for (index = 0; index < count; index++)
            {
                if (!TextCoder.Multiply(ref bytes, length, (ushort)digits[index].X))
                {
                    return false;
                }
                if (!TextCoder.Add(ref bytes, length, (ushort)digits[index].Y))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reverses all 16 bits; shifting the result right by 3, as BuildNOfThirteenTable does,
        /// gives the reversal of a 13-bit value, so 1 becomes 4096.
        /// </summary>
        private static ushort ReverseBits(ushort value)
        {
            ushort reversed = 0;
            int bit = 0;
            while (bit < 16)
            {
                reversed = (ushort)((int)reversed << 1);
                reversed |= (ushort)(value & 1);
                value = (ushort)((int)value >> 1);
                bit++;
            }
            return reversed;
        }

        /// <summary>
        /// Scans every 13-bit value and keeps those with exactly bitCount set bits. Each pair of a
        /// value and its bit reversal is stored once, when the value is the smaller, at the front
        /// as value then reversal; values equal to their reversal fill from the back. Success means
        /// the two ends met with the array exactly full. For two bits the first entries are 3 and
        /// its reversal 6144.
        /// </summary>
        private static bool BuildNOfThirteenTable(ref int[] table, int bitCount, int size)
        {
            int lowIndex = 0;
            int highIndex = size - 1;
            for (int i = 0; i < 8192; i++)
            {
                int setBits = 0;
                for (int j = 0; j < 13; j++)
                {
                    setBits += ((((i & (1 << j)) == 0) ? 0 : 1));
                }
                if (setBits == bitCount)
                {
                    int reversed = (int)(TextCoder.ReverseBits((ushort)i) >> 3);
                    bool isSymmetric = i == reversed;
                    if (reversed >= i)
                    {
                        if (isSymmetric)
                        {
                            table[highIndex] = i;
                            highIndex--;
                        }
                        else
                        {
                            table[lowIndex] = i;
                            lowIndex++;
                            table[lowIndex] = reversed;
                            lowIndex++;
                        }
                    }
                }
            }
            if (lowIndex != highIndex + 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the two-bit or five-bit table, building it on first use; size is reset to 0
        /// first, so any other bit count or a failed build leaves it 0.
        /// </summary>
        private static bool GetNOfThirteenTable(int bitCount, ref int[] table, ref int size)
        {
            size = 0;
            switch (bitCount)
            {
                case 2:
                    if (!TextCoder.twoOfThirteenReady && !TextCoder.BuildNOfThirteenTable(ref TextCoder.twoOfThirteenTable, 2, 78))
                    {
                        return false;
                    }
                    table = TextCoder.twoOfThirteenTable;
                    size = 78;
                    TextCoder.twoOfThirteenReady = true;
                    return true;
                case 5:
                    if (!TextCoder.fiveOfThirteenReady && !TextCoder.BuildNOfThirteenTable(ref TextCoder.fiveOfThirteenTable, 5, 1287))
                    {
                        return false;
                    }
                    table = TextCoder.fiveOfThirteenTable;
                    size = 1287;
                    TextCoder.fiveOfThirteenReady = true;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Computes an 11-bit cyclic check over the 13-byte integer, most significant bit first,
        /// starting with all eleven bits set and masking to 11 bits after every shift. Only the low
        /// six bits of byte 0 are fed in: shifting it left by 5 moves its bit 5 to the tested bit
        /// 10 and the loop runs six times, while the other bytes are shifted by 3 to bring bit 7
        /// there and supply all eight bits.
        /// </summary>
        private static ushort ComputeFrameCheck(ref byte[] bytes)
        {
            int index;
            int bit;
            ushort polynomial = 3893;
            ushort frameCheck = 2047;
            ushort data = (ushort)((int)bytes[0] << 5);
            bit = 2;
            while (bit < 8)
            {
                if ((((int)frameCheck ^ (int)data) & 1024) != 0)
                {
                    frameCheck = (ushort)((int)frameCheck << 1 ^ (int)polynomial);
                }
                else
                {
                    frameCheck = (ushort)((int)frameCheck << 1);
                }
                frameCheck &= 2047;
                data = (ushort)((int)data << 1);
                bit++;
            }
            for (index = 1; index < 13; index++)
            {
                data = (ushort)((int)bytes[index] << 3);
                bit = 0;
                while (bit < 8)
                {
                    if ((((int)frameCheck ^ (int)data) & 1024) != 0)
                    {
                        frameCheck = (ushort)((int)frameCheck << 1 ^ (int)polynomial);
                    }
                    else
                    {
                        frameCheck = (ushort)((int)frameCheck << 1);
                    }
                    frameCheck &= 2047;
                    data = (ushort)((int)data << 1);
                    bit++;
                }
            }
            return frameCheck;
        }

        /// <summary>
        /// Returns null for a routing length other than 0, 5, 9 or 11 or when a helper or table
        /// build fails. The tracking string must hold at least 20 characters and each character
        /// read must be a decimal digit, since each is taken by index and parsed with int.Parse.
        /// </summary>
        public static string GenerateCode(string trackingCode, string routingCode)
        {
            int index = 0;
            byte[] bytes = new byte[13];
            IntegerPoint[] routingDigits = new IntegerPoint[12];
            IntegerPoint[] offsetDigits = new IntegerPoint[12];
            if (trackingCode == null)
            {
                trackingCode = string.Empty;
            }
            if (routingCode == null)
            {
                routingCode = string.Empty;
            }
            for (index = 0; index < 12; index++)
            {
                routingDigits[index].X = 10;
                routingDigits[index].Y = 0;
                offsetDigits[index].X = 10;
                offsetDigits[index].Y = 0;
            }
            // Routing digits sit right-aligned in the twelve decimal digits, and offsetDigits adds
            // 1 at the units, 10^5 and 10^9 places by length: a 5-digit code gains 1, a 9-digit
            // code 100001 and an 11-digit code 1000100001, which keeps the value ranges of the
            // lengths apart. For "12345" the digits become 000000012346.
            int routingLength = routingCode.Length;
            switch (routingLength)
            {
                case 0:
                    break;
                case 5:
                    index = 0;
                    while (index < 5)
                    {
                        routingDigits[index + 7].Y = int.Parse(routingCode[index].ToString());
                        index++;
                    }
                    offsetDigits[11].Y = 1;
                    break;
                case 9:
                    index = 0;
                    while (index < 9)
                    {
                        routingDigits[index + 3].Y = int.Parse(routingCode[index].ToString());
                        index++;
                    }
                    offsetDigits[11].Y = 1;
                    offsetDigits[6].Y = 1;
                    break;
                case 11:
                    index = 0;
                    while (index < 11)
                    {
                        routingDigits[index + 1].Y = int.Parse(routingCode[index].ToString());
                        index++;
                    }
                    offsetDigits[11].Y = 1;
                    offsetDigits[6].Y = 1;
                    offsetDigits[2].Y = 1;
                    break;
                default:
                    return null;
            }
            // The offset carries ripple from the units toward index 0, one place per iteration.
            for (index = 11; index > 0; index--)
            {
                routingDigits[index].Y += offsetDigits[index].Y;
                if (routingDigits[index].Y >= 10)
                {
                    routingDigits[index].Y -= 10;
                    routingDigits[index - 1].Y++;
                }
            }
            if (!TextCoder.FromDigits(ref routingDigits, 12, ref bytes, 13))
            {
                return null;
            }
            // The tracking digits extend the integer: the first with weight 10, the second with
            // weight 5 and the remaining eighteen with weight 10 each.
            TextCoder.Multiply(ref bytes, 13, 10);
            TextCoder.Add(ref bytes, 13, (ushort)int.Parse(trackingCode[0].ToString()));
            TextCoder.Multiply(ref bytes, 13, 5);
            TextCoder.Add(ref bytes, 13, (ushort)int.Parse(trackingCode[1].ToString()));
            index = 2;
            while (index < 20)
            {
                TextCoder.Multiply(ref bytes, 13, 10);
                TextCoder.Add(ref bytes, 13, (ushort)int.Parse(trackingCode[index].ToString()));
                index++;
            }
            // Bit 10 of the frame check later raises the first codeword, and bits 0 to 9 choose
            // which characters are inverted.
            ushort frameCheck = TextCoder.ComputeFrameCheck(ref bytes);
            int[] fiveTable = null;
            int fiveCount = 0;
            if (!TextCoder.GetNOfThirteenTable(5, ref fiveTable, ref fiveCount))
            {
                return null;
            }
            int[] twoTable = null;
            int twoCount = 0;
            if (!TextCoder.GetNOfThirteenTable(2, ref twoTable, ref twoCount))
            {
                return null;
            }
            // Ten codewords form a mixed-radix number whose first digit has radix 659, last 636
            // and others 1365, the combined size of both character tables; ToDigits splits the
            // 13-byte integer into them.
            IntegerPoint[] codewords = new IntegerPoint[10];
            for (index = 0; index < 10; index++)
            {
                codewords[index].X = fiveCount + twoCount;
                codewords[index].Y = 0;
            }
            codewords[0].X = 659;
            codewords[9].X = 636;
            if (!TextCoder.ToDigits(ref bytes, 13, ref codewords, 10))
            {
                return null;
            }
            if (codewords[0].Y >= 659)
            {
                return null;
            }
            if (codewords[9].Y >= 636)
            {
                return null;
            }
            // Doubling makes the last codeword even, and a set frame check bit 10 moves the first
            // codeword to 659 or above, so a first codeword of 500 becomes 1159.
            codewords[9].Y *= 2;
            if ((frameCheck >> 10 & 1) != 0)
            {
                codewords[0].Y += 659;
            }
            IntegerPoint[] characters = new IntegerPoint[10];
            for (index = 0; index < 10; index++)
            {
                if (codewords[index].Y >= fiveCount + twoCount)
                {
                    return null;
                }
                // Codewords below 1287 index the five-bit table and the rest index the two-bit
                // table after subtracting 1287, so 1300 selects twoTable[13].
                if (codewords[index].Y >= fiveCount)
                {
                    characters[index].X = 8192;
                    characters[index].Y = twoTable[codewords[index].Y - fiveCount];
                }
                else
                {
                    characters[index].X = 8192;
                    characters[index].Y = fiveTable[codewords[index].Y];
                }
            }
            for (index = 0; index < 10; index++)
            {
                if ((frameCheck & (ushort)(1 << index)) != 0)
                {
                    // Inverting and masking keeps the character within 13 bits, turning a five-bit
                    // entry into one with eight set bits and a two-bit entry into one with eleven.
                    characters[index].Y = ~characters[index].Y;
                    characters[index].Y &= 8191;
                }
            }
            int[] ascenderBars = new int[65];
            int[] descenderBars = new int[65];
            for (index = 0; index < 65; index++)
            {
                ascenderBars[index] = (characters[TextCoder.ascenderCharIndexes[index]].Y >> TextCoder.ascenderBitIndexes[index] & 1);
                descenderBars[index] = (characters[TextCoder.descenderCharIndexes[index]].Y >> TextCoder.descenderBitIndexes[index] & 1);
            }
            StringBuilder stringBuilder = new StringBuilder();
            for (index = 0; index < 65; index++)
            {
                // Neither half set gives T, lower only D, upper only A and both F.
                if (ascenderBars[index] == 0)
                {
                    if (descenderBars[index] == 0)
                    {
                        stringBuilder.Append('T');
                    }
                    else
                    {
                        stringBuilder.Append('D');
                    }
                }
                else if (descenderBars[index] == 0)
                {
                    stringBuilder.Append('A');
                }
                else
                {
                    stringBuilder.Append('F');
                }
            }
            return stringBuilder.ToString();
        }
    }
