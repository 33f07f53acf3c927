/*
 * Turns the text into a bit string, packs that bit string into base-928 codewords using a
 * precomputed table of powers of two, and then draws a stacked symbol row by row. LoadParameters
 * chooses the first symbolVersions entry that has the configured segmentCount and enough room for
 * the data. It fills rm with the data codewords followed by the words returned by tx, and records
 * the chosen entry in selectedVersion. Render calls LoadParameters itself and then reads rm in
 * order, rg codewords per row for rf rows. Each row is framed with row-address patterns whose
 * indices come from rowAddressTable and advance from row to row.
 */
using System;
using System.Collections;
using Neodynamic.SDK.BarcodeCore;

internal sealed class BitPatternEncoder : MicroPdf417Base
{
    /// <summary>
    /// Row r holds 2^r as seven base-928 digits, most significant first, for r from 0 to 68.
    /// ConvertToBase928 sums these rows for each set bit of a 69-bit block.
    /// </summary>
    private static int[][] powersOfTwo;
    /// <summary>
    /// Builds the table by repeated doubling: digits holds the running value, starting as 1 in the
    /// last slot. Each step doubles every digit from the right, keeps the remainder mod 928 and
    /// carries the quotient left, and the leftmost digit takes the final carry unreduced. For
    /// example row 10 is 1024 = 1 × 928 + 96, stored as 1 and 96 in the last two slots.
    /// </summary>
    static BitPatternEncoder()
    {
        powersOfTwo = new int[69][];
        for (int i = 0; i < powersOfTwo.Length; i++)
        {
            powersOfTwo[i] = new int[7];
        }
        int[] digits = new int[] { 0, 0, 0, 0, 0, 0, 1 };
        int row;
        int carry;
        for (int k = 0; k < 7; k++)
        {
            powersOfTwo[0][k] = digits[k];
        }
        for (row = 1; row < 69; row++)
        {
            carry = 0;
            for (int k = 6; k >= 1; k--)
            {
                // carry still holds the previous position's unreduced sum here, so carry / 928 is
                // the carry into this position; on the first pass of each row it is 0.
                carry = 2 * digits[k] + carry / 928;
                powersOfTwo[row][k] = digits[k] = carry % 928;
            }
            powersOfTwo[row][0] = digits[0] = 2 * digits[0] + carry / 928;
        }
    }
    internal short segmentCount = 2;
    /// <summary>
    /// Five coefficient sets with 4 to 8 entries. The last column of a symbolVersions entry picks
    /// the set whose length equals that entry's error-codeword count, and both values are passed to
    /// tx.
    /// </summary>
    private int[][] errorCoefficients = new int[][] { new int[] { 522, 568, 723, 809 }, new int[] { 427, 919, 460, 155, 566 }, new int[] { 861, 285, 19, 803, 17, 766 }, new int[] { 76, 925, 537, 597, 784, 691, 437 }, new int[] { 237, 308, 436, 284, 646, 653, 428, 379 } };
    /// <summary>
    /// Each entry is {codewords per row, rows, total, error codewords, data capacity, coefficient
    /// set}. The total is the first two columns multiplied, and capacity is the total minus the
    /// error codewords: for {2, 5, 10, 4, 6, 0}, 2 × 5 = 10 and 10 − 4 = 6. Within each
    /// first-column group, capacity grows down the table.
    /// </summary>
    private int[][] symbolVersions = new int[][] {
        new int[] { 2, 5, 10, 4, 6, 0 },
        new int[] { 2, 6, 12, 4, 8, 0 },
        new int[] { 2, 7, 14, 5, 9, 1 },
        new int[] { 2, 8, 16, 5, 11, 1 },
        new int[] { 2, 9, 18, 6, 12, 2 },
        new int[] { 2, 10, 20, 6, 14, 2 },
        new int[] { 2, 12, 24, 7, 17, 3 },
        new int[] { 3, 4, 12, 4, 8, 0 },
        new int[] { 3, 5, 15, 5, 10, 1 },
        new int[] { 3, 6, 18, 6, 12, 2 },
        new int[] { 3, 7, 21, 7, 14, 3 },
        new int[] { 3, 8, 24, 7, 17, 3 },
        new int[] { 4, 3, 12, 4, 8, 0 },
        new int[] { 4, 4, 16, 5, 11, 1 },
        new int[] { 4, 5, 20, 6, 14, 2 },
        new int[] { 4, 6, 24, 7, 17, 3 },
        new int[] { 4, 7, 28, 8, 20, 4 }
    };
    /// <summary>
    /// One column per symbolVersions entry, 17 in all. Rows 0 to 2 give the starting indices of the
    /// left, center and right row-address patterns, and row 3 divided by 3 gives the starting
    /// cluster 0, 1 or 2.
    /// </summary>
    private int[][] rowAddressTable = new int[][] {
        new int[] { 39, 1, 32, 8, 14, 43, 20, 11, 1, 5, 15, 21, 40, 43, 46, 34, 29 },
        new int[] { 0, 0, 0, 0, 0, 0, 0, 43, 33, 37, 47, 1, 20, 23, 2, 14, 9 },
        new int[] { 19, 33, 12, 40, 4, 23, 52, 23, 13, 17, 27, 33, 52, 3, 6, 46, 41 },
        new int[] { 6, 0, 3, 3, 3, 0, 3, 3, 0, 3, 6, 6, 0, 0, 0, 0, 3 }
    };
    /// <summary>
    /// Set by LoadParameters and read by Render to index rowAddressTable; it stays -1 until an
    /// entry has been chosen.
    /// </summary>
    private int selectedVersion = -1; // selected version in symbolVersions
    /// <summary>
    /// Converts the bits in words to base 928 one 69-bit block at a time, with each block writing
    /// up to 7 slots of result from its own offset. A block of n bits gets n / 10 + 1 digits, so
    /// the 59-bit tail of a 197-bit input uses slots 14 to 19 after two full blocks of 7. Each set
    /// bit adds the low digits of its power of two, and carries are then pushed toward the block's
    /// first digit.
    /// </summary>
    private static int[] ConvertToBase928(int[] words, int bitCount)
    {
        int blockWords;
        int[] result = new int[20];
        for (int bitOffset = 0, resultOffset = 0; bitOffset < bitCount; bitOffset += 69, resultOffset += 7)
        {
            int blockBits = bitCount - bitOffset < 69 ? bitCount - bitOffset : 69;
            blockWords = blockBits / 10 + 1;
            for (int bit = 0; bit < blockBits; bit++)
            {
                // bit counts from the block's right end, so bit 0 is the block's last and least
                // significant bit.
                if (GetBit(words, bitOffset + blockBits - bit - 1) == 1)
                {
                    int k;
                    for (k = 0; k < blockWords; k++)
                    {
                        result[resultOffset + k] += powersOfTwo[bit][k + 7 - blockWords];
                    }
                }
            }
            // After the sums, digits may exceed 927; this pass moves the excess leftwards and
            // leaves the block's first digit unreduced.
            for (int k = blockWords - 1; k > 0; k--)
            {
                result[resultOffset + k - 1] += result[resultOffset + k] / 928;
                result[resultOffset + k] %= 928;
            }
        }
        return result;
    }
    /// <summary>
    /// Each element holds 16 bits with the string's first bit in the most significant position, so
    /// index 0 tests 0x8000 of words[0] and index 17 tests 0x4000 of words[1].
    /// </summary>
    private static int GetBit(int[] words, int index)
    {
        return (words[index / 16] & (32768 >> (index % 16))) != 0 ? 1 : 0;
    }
    /// <summary>
    /// Packs a bit string into 13 sixteen-bit words, converts it to base 928 and keeps as many
    /// leading digits as the bit length calls for. Each count is 7 per full 69-bit block plus
    /// remainder / 10 + 1: 78 bits = 69 + 9 gives 7 + 1 = 8. Any length not listed leaves
    /// codewordCount at 0 and returns an empty array.
    /// </summary>
    private static int[] EncodeBits(string bits)
    {
        int codewordCount, bitCount = bits.Length;
        // The zero padding only fills the tail of the last word; ConvertToBase928 reads just
        // bitCount bits.
        string padded = bits.PadRight(208, '0');
        int i;
        int[] words = new int[13];
        for (i = 0; i < 13; i++)
        {
            words[i] = System.Convert.ToInt32(padded.Substring(i * 16, 16), 2);
        }
        int[] base928 = ConvertToBase928(words, bitCount);
        codewordCount = 0;
        if (bitCount == 59)
        {
            codewordCount = 6;
        }
        else if (bitCount == 78)
        {
            codewordCount = 8;
        }
        else if (bitCount == 88)
        {
            codewordCount = 9;
        }
        else if (bitCount == 98)
        {
            codewordCount = 10;
        }
        else if (bitCount == 108)
        {
            codewordCount = 11;
        }
        else if (bitCount == 118)
        {
            codewordCount = 12;
        }
        else if (bitCount == 138)
        {
            codewordCount = 14;
        }
        else if (bitCount == 167)
        {
            codewordCount = 17;
        }
        else if (bitCount == 197)
        {
            codewordCount = 20;
        }
        int[] result = new int[codewordCount];
        Array.Copy(base928, result, codewordCount);
        return result;
    }
    /// <summary>
    /// Returns false for null or empty text and leaves rm as it was. For example 78 bits give 8
    /// data codewords, and with segmentCount 2 the first entry with a capacity of at least 8 is {2,
    /// 6, 12, 4, 8, 0}.
    /// </summary>
    protected override bool LoadParameters()
    {
        if (this.GetText() != null && this.GetText().Length > 0)
        {
            this.rm = new ArrayList();
            string bits = TelepenEncoder.Encode(Gs1128Barcode2.ExpandApplicationIds(GetText()), 1, segmentCount).byp;
            this.rm.AddRange(EncodeBits(bits));

            int dataCount = this.rm.Count;
            int version = -1;
            for (int i = 0; i < 17; i++)
            {
                // Entries are checked in table order, so the first one that fits wins; a
                // segmentCount other than 2, 3 or 4 matches no entry.
                if (this.symbolVersions[i][0] == segmentCount && this.symbolVersions[i][4] >= dataCount)
                {
                    version = i;
                    break;
                }
            }
            if (version == -1)
            {
                throw new Exception();
            }
            else
            {
                this.rg = this.symbolVersions[version][0];
                this.rf = this.symbolVersions[version][1];
                this.GetProperties().Add(ResourceStrings.LookupString(641613781), this.rg);
                this.GetProperties().Add(ResourceStrings.LookupString(641613761), this.rf);

                int eccCount = this.symbolVersions[version][3];
                // The data codewords are copied out before the tx output is appended, so tx is
                // given only the data part of rm.
                int[] data = (int[])this.rm.ToArray(typeof(int));
                this.rm.AddRange(tx(data, this.errorCoefficients, eccCount, this.symbolVersions[version][5]));
                this.selectedVersion = version;
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Draws rows from the top, with rj as the running vertical offset that grows by one bar height
    /// per row; nothing is drawn when LoadParameters returns false.
    /// </summary>
    protected override void Render()
    {
        this.rj = 0;
        this.SetBarHeight(this.GetModuleWidth() * this.GetWideRatio());

        if (!this.LoadParameters())
        {
            return;
        }

        int leftRap, centerRap, rightRap, cluster, column, version = this.selectedVersion;
        leftRap = this.rowAddressTable[0][version];
        centerRap = this.rowAddressTable[1][version];
        rightRap = this.rowAddressTable[2][version];
        cluster = this.rowAddressTable[3][version] / 3;
        int index = 0, row, rapPattern = 0;
        for (row = 1; row <= this.rf; row++)
        {
            this.SetCursorX(0);
            rapPattern = MicroPdf417Base.qd[leftRap];
            // Entries whose first column is 3 get no left row-address pattern.
            if (this.rg != 3)
            {
                this.AddPatternSized(rapPattern.ToString(), ResourceStrings.LookupString(641613618), this.GetBarHeight(), this.rj);
            }

            for (column = 0; column < this.rg; column++)
            {
                this.AddPatternSized(Pdf417Base.re[cluster][(int)this.rm[index]].ToString(), ResourceStrings.LookupString(641613607), this.GetBarHeight(), this.rj);
                index++;
                // A center row-address pattern follows the first codeword when rows hold 3
                // codewords and the second codeword when they hold 4; rows of 2 codewords get
                // none.
                if ((this.rg == 3 && column == 0) || (this.rg == 4 && column == 1))
                {
                    this.AddPatternSized(MicroPdf417Base.qe[centerRap].ToString(), ResourceStrings.LookupString(641613618), this.GetBarHeight(), this.rj);
                }
            }
            rapPattern = MicroPdf417Base.qd[rightRap];
            this.AddPatternSized(rapPattern.ToString(), ResourceStrings.LookupString(641613618), this.GetBarHeight(), this.rj);
            this.AddPatternSized(ResourceStrings.LookupString(641613590), ResourceStrings.LookupString(641613598), this.GetBarHeight(), this.rj);
            this.rj += this.GetBarHeight();
            leftRap++;
            centerRap++;
            rightRap++;
            cluster++;
            // Row-address indices cycle through 1 to 52, wrapping back to 1, and the cluster
            // cycles through 0, 1, 2.
            if (leftRap == 53) leftRap = 1;
            if (centerRap == 53) centerRap = 1;
            if (rightRap == 53) rightRap = 1;
            if (cluster == 3) cluster = 0;
        }
    }
}
