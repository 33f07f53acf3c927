/*
 * Encodes text into a stacked Code 128 symbol and turns it into positioned bar rectangles.
 * CreateBars checks the text first. It then calls LayoutSymbols, which runs EncodeText: the text
 * becomes bytes, a row and column grid is estimated, FillRows packs code-set values into the
 * shared chars grid row by row, and the overall check cells, row indicators and row checks are
 * added to build one width-digit string per row. LayoutSymbols then walks those strings,
 * alternating bar and space, and emits bars plus separator and border lines scaled by the module
 * width. The fields carry state between these steps, so EncodeText must finish before the layout
 * loop reads rows and Code128Array.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Neodynamic.SDK.BarcodeCore;

/// <summary>
/// Stacked Code 128 symbology: the data is spread over several rows, each row holding
/// start, code set, row indicator, data, check and stop characters.
/// </summary>
internal class Code128Barcode2 : BarcodeBase3
{
    /// <summary>
    /// Code set in effect for a row or a cell; FillRows switches between these while packing the
    /// grid, and the start, latch and check choices depend on it.
    /// </summary>
    internal enum CodeSet
    {
        A = 0,
        B = 1,
        C = 2
    }

    /// <summary>
    /// Byte class from CheckRequiredMode that decides which code set can hold a byte; only equality
    /// comparisons are made on these values.
    /// </summary>
    internal enum CharClass
    {
        Control = 0,
        Lower = 2,
        Shared = 6,
        Digit = 7
    }

    /// <summary>
    /// Resource IDs resolved into barPatterns, one per symbol value; row building reads entries by
    /// symbol value, up to index 106.
    /// </summary>
    private static readonly int[] patternIds = new int[]
    {
        641613186, 641613303, 641613284, 641613289, 641613278, 641613251, 641613104, 641613093, 641613098, 641613087,
        641613068, 641613169, 641613158, 641613163, 641613144, 641613133, 641612978, 641612967, 641612948, 641612953,
        641612942, 641613043, 641613024, 641613013, 641613018, 641613007, 641612860, 641612833, 641612822, 641612827,
        641612808, 641612925, 641612898, 641612887, 641612868, 641612873, 641610686, 641610659, 641610640, 641610629,
        641610634, 641610751, 641610732, 641610705, 641610694, 641610699, 641610552, 641610541, 641610514, 641610503,
        641610612, 641610617, 641610606, 641610579, 641610560, 641610421, 641610426, 641610415, 641610396, 641610369,
        641610486, 641610491, 641610472, 641610461, 641610434, 641610295, 641610276, 641610281, 641610270, 641610243,
        641610352, 641610341, 641610346, 641610335, 641610316, 641610161, 641610150, 641610155, 641610136, 641610125,
        641610226, 641610215, 641610196, 641610201, 641610190, 641610035, 641610016, 641610005, 641610010, 641609999,
        641610108, 641610081, 641610070, 641610075, 641610056, 641609917, 641609890, 641609879, 641609860, 641609865,
        641609982, 641609955, 641609936, 641609925, 641609930, 641609791, 641609772
    };

    /// <summary>
    /// Pattern that IsValidInput matches the whole text against before any encoding is done.
    /// </summary>
    static string gs1_regex = ResourceStrings.LookupString(641609746);

    /// <summary>
    /// Row count published by GetSymbolCount and added to the properties; it is set from rows
    /// during LayoutSymbols.
    /// </summary>
    int symbols;
    /// <summary>
    /// One string per row, each character a width digit ('0' plus the module count), read by
    /// LayoutSymbols as alternating bar and space widths starting with a bar.
    /// </summary>
    string[] Code128Array;
    int rows;
    int[] symbolWidths;
    int totalwidth;
    /// <summary>
    /// Data cells per row, between 4 and 62, including the two cells the last row reserves for the
    /// overall check values.
    /// </summary>
    int columns;
    /// <summary>
    /// First holds the estimated row count, then FillRows overwrites it with the number of rows
    /// actually filled, which EncodeText uses from then on.
    /// </summary>
    int inputDataGroups;
    /// <summary>
    /// Code set in effect when padding ends, used by bAorBorC to encode the two overall check
    /// values.
    /// </summary>
    CodeSet charsMode;
    /// <summary>
    /// Encoded input bytes followed by a 0 terminator; lookahead such as data[index + 1] relies on
    /// that terminator, which classifies as Control and so ends digit runs.
    /// </summary>
    List<byte> data = new List<byte>();
    int fnc1Value = -1;
    /// <summary>
    /// Each pattern string is looked up once per instance, indexed by symbol value.
    /// </summary>
    string[] barPatterns = Array.ConvertAll(patternIds, ResourceStrings.LookupString);
    /// <summary>
    /// Symbol values per row and column; 44 rows and 62 columns match the row limit in FillRows and
    /// the column limit in EncodeText.
    /// </summary>
    int[,] chars = new int[44, 62];
    /// <summary>
    /// Code set each row starts in, written by FillRows and used for the row's code-set character,
    /// indicator and check.
    /// </summary>
    CodeSet[] rowModes = new CodeSet[44];


    public Code128Barcode2()
    {
        // This bar height is later divided by the module width to get the per-row height in
        // modules.
        SetBarHeight(0.15);
    }

    /// 
    ///  Returns the number of symbol rows
    /// 
    /// <returns>int</returns>
    public int GetSymbolCount()
    {
        // Zero until LayoutSymbols has run.
        return symbols;
    }

    internal override void CreateBars()
    {
        // Empty text is rejected before the pattern check, so IsValidInput never sees null.
        if (GetText() == null || GetText().Length == 0) throw new BarcodeException(BarcodeException.ERROR.BarcodeDataEmptyValue);

        if(! IsValidInput(GetText()))
            throw new BarcodeException(BarcodeException.ERROR.InvalidGS1_128BarcodeData);

        // The base call runs before this symbol's bars are added.
        base.CreateBars();

        LayoutSymbols();

    }



    public bool IsValidInput(string gs1Data)
    {
        return Regex.IsMatch(gs1Data, gs1_regex);
    }

    /// <summary>
    /// Converts the encoded row strings into rectangles measured in modules, then scales them by
    /// the module width. Rows stack downward, starting at module row 1 so that a full-width line
    /// can sit at row 0.
    /// </summary>
    protected virtual void LayoutSymbols()
    {

        EncodeText(GetText());

        symbols = rows;

        // max ends as the widest row's right edge in modules and sets the length of the separator
        // and border lines.
        int max = 0;
        int current = 0;
        System.Collections.Generic.List<int> dataRow = new System.Collections.Generic.List<int>();
        int row;
        System.Collections.Generic.List<int> top = new System.Collections.Generic.List<int>();
        System.Collections.Generic.List<int> height = new System.Collections.Generic.List<int>();
        System.Collections.Generic.List<int> width = new System.Collections.Generic.List<int>();

        int tmpy = 0;
        // nr is the module row where the current symbol row's bars start.
        int nr = 1;
        bool black = true;
        int valueWidth = 1;
        for (row = 0; row < rows; row++)
        {
            black = true;
            tmpy = 0;
            for (int c = 0; c < Code128Array[row].Length; c++)
            {
                if (black)
                {
                    black = false;
                    int value = Code128Array[row][c] - 48;
                    // Row height in modules, e.g. a bar height of 0.15 with a module width of 0.01
                    // gives 15; the value is the same for every bar.
                    valueWidth = (int)Math.Round(GetBarHeight() / GetModuleWidth(), 0, MidpointRounding.AwayFromZero);

                    // Zero-width entries and a zero row height produce no rectangle, but the x
                    // position still advances below.
                    if (value != 0 && valueWidth != 0)
                    {
                        dataRow.Add(tmpy);
                        top.Add(nr);
                        width.Add(value);
                        height.Add(valueWidth);
                    }
                    // Only bar right edges update max; trailing spaces do not widen the symbol.
                    if (tmpy + value > max)
                    {
                        max = tmpy + value;
                    }
                }
                else black = true;
                // The x position advances for both bars and spaces, so spaces exist only as gaps
                // between rectangles.
                tmpy += Code128Array[row][c] - 48;
            }
            // With a height of 15, row 0 spans module rows 1 to 15 and nr becomes 16 for the next
            // row.
            nr += valueWidth;
            totalwidth = nr;
            // A one-module separator goes on the last module row of every row except the final
            // one. It starts at x 11 and is max minus 24 long, leaving 11 modules uncovered on the
            // left and 13 on the right.
            if (row != rows - 1)
            {
                dataRow.Add(11);
                top.Add(nr - 1);
                width.Add(max - 24);
                height.Add(1);
            }
        }

        // Full-width line along the top at module row 0.
        dataRow.Add(0);
        top.Add(0);
        width.Add(max);
        height.Add(1);

        // Full-width line on the last module row of the final symbol row.
        dataRow.Add(0);
        top.Add(nr - 1);
        width.Add(max);
        height.Add(1);


        // totalwidth ends as the vertical extent in modules plus one, replacing the value
        // EncodeText set.
        totalwidth++;
        // All four measurements are in modules, so each is multiplied by the module width before
        // being added.
        for (current = 0; current < dataRow.Count; ++current)
            AddBarFlagged(dataRow[current] * GetModuleWidth(), top[current] * GetModuleWidth(), width[current] * GetModuleWidth(), height[current] * GetModuleWidth(), true);

        GetProperties().Add(ResourceStrings.LookupString(641609743), symbols);
    }


    /// <summary>
    /// Maps a byte to its set A value. Bytes 128 to 135 (except 132) map to fixed values 96 to 102;
    /// other bytes below 32 or above 95 get 64 added, e.g. 0 becomes 64, and 32 to 95 drop 32, e.g.
    /// 65 becomes 33.
    /// </summary>
    private byte subsetA_encoding(byte b)
    {
        switch (b)
        {
            case 128: return 102;
            case 129: return 97;
            case 130: return 96;
            case 131: return 101;
            case 133: return 100;
            case 134: return 99;
            case 135: return 98;
            default:
                if (b < 32 || b > 95)
                    return (byte)(b + 64);
                return (byte)(b - 32);
        }
    }

    /// <summary>
    /// Set B counterpart: 128 to 135 (except 133) map to fixed values 96 to 102, and every other
    /// byte drops 32, e.g. 97 becomes 65.
    /// </summary>
    private byte subsetB_encoding(byte b)
    {
        switch (b)
        {
            case 128: return 102;
            case 129: return 97;
            case 130: return 96;
            case 131: return 100;
            case 132: return 101;
            case 134: return 99;
            case 135: return 98;
            default:
                return (byte)(b - 32);
        }
    }

    /// <summary>
    /// Digit pairs become their two-digit number, e.g. '4' and '2' give 42; the marker bytes 128,
    /// 132 and 133 map to 102, 101 and 100, and the second digit is ignored for them.
    /// </summary>
    private byte subsetC_encoding(byte digit1, byte digit2)
    {
        if (digit1 == 128)
            return 102;
        if (digit1 == 132)
            return 101;
        if (digit1 == 133)
            return 100;
        return (byte)(10 * (digit1 - 48) + (digit2 - 48));
    }

    /// <summary>
    /// Turns a check value from 0 to 85 into a symbol value for the given set. In B, 0 to 31 end up
    /// as value plus 64, 32 to 47 as value minus 32 and 48 and up as value minus 22, e.g. 50
    /// becomes 28. In C the value stays itself, e.g. 50 is split into '5' and '0' and rebuilt as
    /// 50.
    /// </summary>
    private byte bAorBorC(int value, CodeSet mode)
    {
        if (mode == CodeSet.A)
            return subsetA_encoding((byte)value);

        if (mode == CodeSet.B)
        {
            if (value <= 31)
                return subsetB_encoding((byte)(value + 96));
            if (value <= 47)
                return subsetB_encoding((byte)value);
            return subsetB_encoding((byte)(value + 10));
        }

        return subsetC_encoding((byte)(value / 10 + 48), (byte)(value % 10 + 48));
    }


    /// <summary>
    /// Symbol value of a byte within its own set, used by every FillRows branch that emits a single
    /// byte. Below 32 adds 64 (10 becomes 74), 32 to 127 drops 32 ('a' 97 becomes 65), 128 to 159
    /// drops 64, and 160 and up drop 160.
    /// </summary>
    private int DeterminineModeCharsMode(int charsMode)
    {
        if (charsMode < 32)
        {
            return charsMode + 64;
        }
        if (charsMode <= 127)
        {
            return charsMode - 32;
        }
        if (charsMode >= 128 && charsMode <= 159)
        {
            return charsMode - 128 + 64;
        }
        return charsMode - 128 - 32;

    }

    /// <summary>
    /// Builds Code128Array from the text. Grid size comes from a rough width estimate, FillRows
    /// fills the cells, and then the check cells, row indicators and per-row checks are computed in
    /// that order.
    /// </summary>
    protected void EncodeText(String datatoencode)
    {

        int[] values = new int[44];

        int[] array = new int[44];

        charsMode = CodeSet.A;

        data.Clear();
        // The bytes come from an encoding looked up by resource ID; every byte is treated as a
        // value from 0 to 255 from here on.
        data.AddRange(System.Text.Encoding.GetEncoding(ResourceStrings.LookupString(641613732)).GetBytes(datatoencode));
        // Terminator used by FillRows lookahead and as its stop condition; inputLength below
        // excludes it.
        data.Add(0);

        int inputLength = data.Count - 1;

        if (inputLength > 5450)
            throw new BarcodeException(BarcodeException.ERROR.MaxDataLengthError);


        // The estimate counts cells: one per non-digit, half per digit, one extra per class change
        // and per byte above 127. For "ABC123" this gives 3 + 1 + 1.5 = 5.5.
        double estimated_bar_width = 0;
        CharClass mode = CharClass.Shared;

        // estimate width based on mode choices
        for (int inputIndex = 0; inputIndex < inputLength; inputIndex++)
        {
            var requiredMode = CheckRequiredMode(data[inputIndex]);

            if (requiredMode != mode)
            {
                estimated_bar_width = estimated_bar_width + 1;
            }

            if (requiredMode != CharClass.Digit)
            {
                estimated_bar_width = estimated_bar_width + 1;
            }
            else
            {
                estimated_bar_width = estimated_bar_width + 0.5;
            }
            if(data[inputIndex] > 127)
            {
                estimated_bar_width = estimated_bar_width + 1;
            }
            mode = requiredMode;
        }

        // Rows are about the square root of (estimate + 2) / 1.45, rounded and limited to 2 to 44.
        // For 5.5 this is sqrt(5.17) = 2.27, plus 0.5 truncated to 2.
        inputDataGroups = (int)(0.5 + Math.Sqrt((estimated_bar_width + 2) / 1.45));
        if (inputDataGroups < 2)
        {
            inputDataGroups = 2;
        }
        if (inputDataGroups > 44)
        {
            inputDataGroups = 44;
        }

        // the extra 2 added to account for space for CRC value
        columns = (int)(estimated_bar_width + 2) / inputDataGroups;
        // Continuing the example, 7 / 2 = 3 columns is raised to the minimum of 4; more than 62
        // cannot fit the chars grid and is rejected.
        if (columns < 4)
        {
            columns = 4;
        }
        if (columns > 62)
        {
            throw new BarcodeException(BarcodeException.ERROR.MaxDataLengthError);
        }

        // FillRows may use more or fewer rows than estimated and resets inputDataGroups to the
        // real count.
        FillRows();

        // Two weighted sums over the input: values_total weights byte i by i + 1, array_total by
        // i. Bytes equal to fnc1Value count as 29.
        int values_total = 0;
        int array_total = 0;

        for (int i = 0; i < inputLength; i++)
        {

            if (data[i] == fnc1Value)
            {
                values_total = values_total + (i + 1) * 29;
                array_total = array_total + (i) * 29;
            }
            else
            {
                values_total = values_total + (i + 1) * data[i];
                array_total = array_total + (i) * data[i];
            }
        }


        // Both sums are reduced modulo 86 and written into the last two cells of the last row,
        // which FillRows left free by padding.
        int valuesW = values_total % 86;
        int arrayW = array_total % 86;

        //encode TotalCharValue
        valuesW = bAorBorC(valuesW, charsMode);
        arrayW = bAorBorC(arrayW, charsMode);


        chars[inputDataGroups - 1, columns - 2] = valuesW;
        chars[inputDataGroups - 1, columns - 1] = arrayW;


        // Row indicator for row 0 depends on the total row count. In C it is rows minus 2;
        // otherwise it is rows plus 62, wrapped by 95, e.g. 2 rows in B give 64.
        if (rowModes[0] == CodeSet.C)
        {
            array[0] = inputDataGroups - 2;
        }
        else
        {
            array[0] = inputDataGroups + 62;
            if (array[0] > 95)
            {
                array[0] = array[0] - 95;
            }
        }
        // Later rows use their row number plus 42 in C, plus 10 below row 6, or plus 20 from row 6
        // on.
        for (int i = 1; i < inputDataGroups; ++i)
        {
            if (rowModes[i] == CodeSet.C)
                array[i] = i + 42;
            else
            {
                if (i < 6)
                {
                    array[i] = i + 10;
                }
                else
                {
                    array[i] = i + 20;
                }
            }
        }


        // Per-row check modulo 103. 103 and the code-set value count once, the indicator twice and
        // data cell r with weight r + 3, so each cell's weight is its position in the row.
        for (int i = 0; i < inputDataGroups; ++i)
        {
            int total = 103;
            switch (rowModes[i])
            {
                case CodeSet.A: total = total + 98; break;
                case CodeSet.B: total = total + 100; break;
                case CodeSet.C: total = total + 99; break;
            }
            total = total + 2 * array[i];
            for (int r = 0; r < columns; ++r)
            {
                total = total + (r + 3) * chars[i, r];
            }
            values[i] = total % 103;
        }

        // From here on rows is the number of rows actually filled.
        rows = inputDataGroups;
        Code128Array = new String[rows];
        symbolWidths = new int[rows];

        // Each row joins start, code-set, indicator, data, check and stop patterns, giving columns
        // plus 5 symbols per row.
        for (int i = 0; i < inputDataGroups; i++)
        {
            string row = string.Empty;
            row = row + barPatterns[103]; // 103 Start Code A
            switch (rowModes[i])
            {
                case CodeSet.A: row = row + barPatterns[98]; break;
                case CodeSet.B: row = row + barPatterns[100]; break;
                case CodeSet.C: row = row + barPatterns[99]; break;
            }

            row = row + barPatterns[array[i]];
            for (int r = 0; r < columns; ++r)
            {
                row = row + barPatterns[chars[i, r]];
            }
            row = row + barPatterns[values[i]];
            row = row + barPatterns[106]; // 106 Stop Character
            Code128Array[i] = row;
            // symbolWidths and this totalwidth are filled for every row; LayoutSymbols later
            // overwrites totalwidth.
            symbolWidths[i] = 15;
        }
        totalwidth = inputDataGroups * 15;
    }

    /// <summary>
    /// Sorts a byte into the class that can encode it. Control is 0 to 31 and 128 to 159, Digit is
    /// '0' to '9', Lower is 96 to 127 and 224 and up, and the rest are Shared. A byte equal to
    /// fnc1Value counts as Shared.
    /// </summary>
    private CharClass CheckRequiredMode(int element)
    {
        if (element == fnc1Value)
            return CharClass.Shared;
        if (element <= 31)
            return CharClass.Control;
        if (element >= 48 && element <= 57)
            return CharClass.Digit;
        if (element <= 95)
            return CharClass.Shared;
        if (element <= 127)
            return CharClass.Lower;
        if (element <= 159)
            return CharClass.Control;
        if (element <= 223)
            return CharClass.Shared;
        return CharClass.Lower;
    }

    /// <summary>
    /// Writes one padding cell and flips the tracked set: from A or B it writes 99 and moves to C,
    /// from C it writes 100 and moves to B. Repeated calls from B give 99, 100, 99.
    /// </summary>
    private void AddLatch(int row, int col, ref CodeSet set)
    {
        if (set == CodeSet.A || set == CodeSet.B)
        {
            chars[row, col] = 99;
            set = CodeSet.C;
        }
        else
        {
            chars[row, col] = 100;
            set = CodeSet.B;
        }
    }

    /// <summary>
    /// Packs the bytes into the chars grid a cell at a time. Each pass handles at most one input
    /// item and may write several cells. A row ends when its cells run out, and the next row picks
    /// a fresh start set from the byte it begins with.
    /// </summary>
    private void FillRows()
    {
        int inputLength = data.Count - 1;
        bool finished = false;
        int row = 0;
        CodeSet set = CodeSet.A;
        int col = 0;
        int index = 0;
        int remaining = 0;

        do
        {
            bool handled = false;
            // A new row resets its cell budget and start set, so no set switch carries over a row
            // boundary.
            if (col == 0)
            {
                remaining = columns;
                set = GetStartMode(index);
                rowModes[row] = set;
            }

            if (data[index] == fnc1Value)
            {
                chars[row, col++] = 102;
                remaining--;
                index++;
                handled = true;
            }

            // In the last one or two cells the code avoids starting a sequence that would not fit,
            // such as a latch plus an extra-prefixed byte. It pads with code-set values instead
            // and leaves the byte for the next row. These checks are not all gated by handled, so
            // a later check can fill the final cell in the same pass.
            if (!handled && remaining <= 2)
            {
                switch (set)
                {
                    case CodeSet.A:
                        // A digit in A or B is stored as a single value here rather than starting
                        // a C run.
                        if (CheckRequiredMode(data[index]) == CharClass.Digit)
                        {
                            chars[row, col++] = DeterminineModeCharsMode(data[index++]);
                            remaining--;
                            handled = true;
                        }
                        if (CheckRequiredMode(data[index]) == CharClass.Lower && remaining == 1)
                        {
                            chars[row, col++] = 100;
                            remaining--;
                            handled = true;
                        }
                        // A byte of 224 or more needs a latch, a prefix and the value, more than
                        // two cells. The row is closed with 100, or with 100 and 101, and the byte
                        // is not consumed.
                        if (data[index] >= 224 && !handled)
                        {
                            chars[row, col++] = 100;
                            remaining--;
                            if (remaining == 1)
                            {
                                chars[row, col++] = 101;
                                remaining--;
                            }
                            handled = true;
                        }
                        if (data[index] >= 128 && !handled && remaining == 1)
                        {
                            chars[row, col++] = 100;
                            remaining--;
                            handled = true;
                        }
                        break;
                    case CodeSet.B:
                        if (CheckRequiredMode(data[index]) == CharClass.Digit)
                        {
                            chars[row, col++] = DeterminineModeCharsMode(data[index++]);
                            remaining--;
                            handled = true;
                        }
                        if (CheckRequiredMode(data[index]) == CharClass.Control && remaining == 1)
                        {
                            chars[row, col++] = 101;
                            remaining--;
                            handled = true;
                        }
                        if (data[index] >= 128 && data[index] <= 159 && !handled)
                        {
                            chars[row, col++] = 101;
                            remaining--;
                            if (remaining == 1)
                            {
                                chars[row, col++] = 100;
                                remaining--;
                            }
                            handled = true;
                        }
                        if (data[index] >= 160 && !handled && remaining == 1)
                        {
                            chars[row, col++] = 101;
                            remaining--;
                            handled = true;
                        }
                        break;
                    case CodeSet.C:
                        // In C a single cell cannot hold a non-digit, nor a digit whose neighbor
                        // is not a digit, so the last cell becomes 101 and the byte moves to the
                        // next row.
                        if (CheckRequiredMode(data[index]) != CharClass.Digit && remaining == 1)
                        {
                            chars[row, col++] = 101;
                            remaining--;
                            handled = true;
                        }
                        if (CheckRequiredMode(data[index]) == CharClass.Digit && CheckRequiredMode(data[index + 1]) != CharClass.Digit && remaining == 1)
                        {
                            chars[row, col++] = 101;
                            remaining--;
                            handled = true;
                        }
                        // Bytes of 128 and up cannot be finished in C within the row end, so the
                        // row is closed with one or two code-set values without consuming them.
                        if (data[index] >= 128 && !handled)
                        {
                            chars[row, col++] = 101;
                            remaining--;
                            if (remaining == 1)
                            {
                                chars[row, col++] = 100;
                                remaining--;
                            }
                            handled = true;
                        }
                        break;
                }
            }

            // A holds Shared and Control bytes directly; bytes of 128 and up take an extra 101
            // cell first.
            if (!handled && set == CodeSet.A
                && (CheckRequiredMode(data[index]) == CharClass.Shared || CheckRequiredMode(data[index]) == CharClass.Control))
            {
                if (data[index] >= 128)
                {
                    chars[row, col++] = 101;
                    remaining--;
                }
                chars[row, col++] = DeterminineModeCharsMode(data[index++]);
                remaining--;
                handled = true;
            }

            // B holds Shared and Lower bytes directly; bytes of 128 and up take an extra 100 cell
            // first.
            if (!handled && set == CodeSet.B
                && (CheckRequiredMode(data[index]) == CharClass.Shared || CheckRequiredMode(data[index]) == CharClass.Lower))
            {
                if (data[index] >= 128)
                {
                    chars[row, col++] = 100;
                    remaining--;
                }
                chars[row, col++] = DeterminineModeCharsMode(data[index++]);
                remaining--;
                handled = true;
            }

            // In C two digits share one cell, e.g. '1' and '2' give 12, and index skips both.
            if (!handled && set == CodeSet.C
                && CheckRequiredMode(data[index]) == CharClass.Digit && CheckRequiredMode(data[index + 1]) == CharClass.Digit)
            {
                chars[row, col++] = (data[index] - 48) * 10 + (data[index + 1] - 48);
                remaining--;
                index += 2;
                handled = true;
            }

            // Counts the digit run starting here (a byte equal to fnc1Value counts twice); the 0
            // terminator always ends the loop.
            if (!handled && (set == CodeSet.A || set == CodeSet.B)
                && (CheckRequiredMode(data[index]) == CharClass.Digit || data[index] == fnc1Value))
            {
                int runLength = 0;
                int offset = 0;
                do
                {
                    runLength++;
                    if (data[index + offset] == fnc1Value)
                    {
                        runLength++;
                    }
                    offset++;
                } while (CheckRequiredMode(data[index + offset]) == CharClass.Digit || data[index + offset] == fnc1Value);
                // runLength is now the run length minus one. Only odd results of 4 or more latch
                // to C, so a 6-digit run latches at once. A 7-digit run gives 6, stores its first
                // digit singly, then sees 5 and latches. Runs of 5 or fewer never latch.
                runLength--;

                if (runLength >= 4 && runLength % 2 == 1)
                {
                    chars[row, col++] = 99;
                    remaining--;
                    chars[row, col++] = (data[index] - 48) * 10 + (data[index + 1] - 48);
                    remaining--;
                    index += 2;
                    set = CodeSet.C;
                }
                else
                {
                    chars[row, col++] = DeterminineModeCharsMode(data[index++]);
                    remaining--;
                }
                handled = true;
            }

            // A Control byte in B is shifted with 98 when the next byte is in 96 to 127, so B
            // stays in effect; otherwise the code latches to A with 101.
            if (!handled && set == CodeSet.B && CheckRequiredMode(data[index]) == CharClass.Control)
            {
                if (data[index + 1] >= 96 && data[index + 1] <= 127)
                {
                    chars[row, col++] = 98;
                    remaining--;
                    if (data[index] >= 128)
                    {
                        chars[row, col++] = 100;
                        remaining--;
                    }
                    chars[row, col++] = DeterminineModeCharsMode(data[index++]);
                    remaining--;
                }
                else
                {
                    chars[row, col++] = 101;
                    remaining--;
                    if (data[index] >= 128)
                    {
                        chars[row, col++] = 100;
                        remaining--;
                    }
                    chars[row, col++] = DeterminineModeCharsMode(data[index++]);
                    remaining--;
                    set = CodeSet.A;
                }
                handled = true;
            }

            // A Lower byte in A is shifted with 98 only when the bytes after it are Control then
            // Lower; otherwise the code latches to B with 100 and stays there.
            if (!handled && set == CodeSet.A && CheckRequiredMode(data[index]) == CharClass.Lower)
            {
                if (CheckRequiredMode(data[index + 1]) == CharClass.Control && CheckRequiredMode(data[index + 2]) == CharClass.Lower)
                {
                    chars[row, col++] = 98;
                    remaining--;
                    if (data[index] >= 128)
                    {
                        chars[row, col++] = 101;
                        remaining--;
                    }
                    chars[row, col++] = DeterminineModeCharsMode(data[index++]);
                    remaining--;
                }
                else
                {
                    chars[row, col++] = 100;
                    remaining--;
                    if (data[index] >= 128)
                    {
                        chars[row, col++] = 101;
                        remaining--;
                    }
                    chars[row, col++] = DeterminineModeCharsMode(data[index++]);
                    remaining--;
                    set = CodeSet.B;
                }
                handled = true;
            }

            // Leaving C for a single digit or non-digit goes to A for Control bytes and to B for
            // everything else, with the same extra cell for bytes of 128 and up.
            if (!handled && set == CodeSet.C
                && (CheckRequiredMode(data[index]) != CharClass.Digit || CheckRequiredMode(data[index + 1]) != CharClass.Digit))
            {
                if (CheckRequiredMode(data[index]) == CharClass.Control)
                {
                    chars[row, col++] = 101;
                    remaining--;
                    if (data[index] >= 128)
                    {
                        chars[row, col++] = 101;
                        remaining--;
                    }
                    chars[row, col++] = DeterminineModeCharsMode(data[index++]);
                    remaining--;
                    set = CodeSet.A;
                }
                else
                {
                    chars[row, col++] = 100;
                    remaining--;
                    if (data[index] >= 128)
                    {
                        chars[row, col++] = 100;
                        remaining--;
                    }
                    chars[row, col++] = DeterminineModeCharsMode(data[index++]);
                    remaining--;
                    set = CodeSet.B;
                }
                handled = true;
            }

            // All input has been placed: the last two cells of the current row must be free for
            // the overall check values.
            if (index == inputLength)
            {
                // A single free cell cannot hold both check values, so it is padded.
                if (remaining == 1)
                {
                    AddLatch(row, col, ref set);
                    col++;
                    remaining--;
                }
                // A full row forces a new row starting in A to hold the two check values.
                if (remaining == 0)
                {
                    col = 0;
                    remaining = columns;
                    row++;
                    rowModes[row] = CodeSet.A;
                    set = CodeSet.A;
                }
                // Padding stops with exactly two cells left, which EncodeText fills with the check
                // values.
                while (remaining > 2)
                {
                    AddLatch(row, col, ref set);
                    col++;
                    remaining--;
                }
                finished = true;
                // The set after padding decides how bAorBorC encodes the check values.
                charsMode = set;
            }
            else if (remaining <= 0)
            {
                // Row limit of 44 matches the chars and rowModes arrays.
                col = 0;
                row++;
                if (row > 43)
                    throw new BarcodeException(BarcodeException.ERROR.MaxDataLengthError);
            }
        } while (!finished);

        // A single-row result is extended to a second row of latch padding, so the symbol always
        // has at least two rows and the check cells land on row 1.
        if (row == 0)
        {
            for (int i = col; i <= columns; i++)
            {
                AddLatch(row, i, ref set);
            }
            row++;
            rowModes[row] = CodeSet.A;
            set = CodeSet.A;
            for (int i = 0; i <= columns - 2; i++)
            {
                AddLatch(row, i, ref set);
            }
        }
        // Replaces the estimate with the number of rows filled.
        inputDataGroups = row + 1;
    }

    /// <summary>
    /// A row starts in C on a digit, in A on control bytes (up to 31 and 128 to 160) and in B
    /// otherwise.
    /// </summary>
    private CodeSet GetStartMode(int index)
    {
        if (data[index] >= 48 && data[index] <= 57)
            return CodeSet.C;
        if (data[index] >= 128 && data[index] <= 160)
            return CodeSet.A;
        if (data[index] <= 31)
            return CodeSet.A;
        return CodeSet.B;
    }

    /// <summary>
    /// Input checks happen in CreateBars through IsValidInput, and this method returns true for any
    /// state.
    /// </summary>
    public override bool IsValid()
    {
        return true;
    }

}
