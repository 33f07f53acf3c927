/*
 * Turns the input text into a Rectangular Micro QR module matrix, then into rectangles for
 * drawing. CreateBars checks the text and runs the base preparation. It then calls DrawModules,
 * which has EncodeSymbol fill moduleValues and turns the accepted modules into boxes. EncodeSymbol
 * builds a bit stream of mode indicators, character counts and data in one of two ways. In
 * Automatic mode it uses the dynamic-programming chain OptimizeSegments, ComputeModePath,
 * BuildSegments and BuildOptimizedSegments; otherwise it uses the greedy BuildSegmentsForMode. It
 * then fixes the version, pads, adds Reed-Solomon codewords, interleaves them, and places function
 * patterns, data bits, the mask and format bits. The builders share inherited state such as
 * encodedData, segmentLengths, lastSegmentIndex and mode. They leave count lengths as negative
 * slots that are resolved only once the final version is known.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Neodynamic.SDK.BarcodeCore;

//Rectangular Micro QR Code (rMQR) symbol encoder

internal class RectMicroQrCodeSymbol : QRCodeBase
{
    /// <summary>
    /// Marker of an FNC1 character in the encoded data.
    /// </summary>
    private const int Fnc1Marker = -1001;

    /// <summary>
    /// Marker of an ECI designator in the encoded data.
    /// </summary>
    private const int EciMarker = -1002;

    /// <summary>
    /// Accumulated height of the drawn rows.
    /// </summary>
    private double drawnHeight = 0;

    #region "Define constant arrays"
    /// <summary>
    /// Total codewords of each symbol version.
    /// </summary>
    private static readonly int[] TotalCodewords = new int[] { 13, 21, 32, 44, 68, 21, 33, 49, 66, 99, 15, 31, 47, 67, 89, 132, 21, 41, 60, 85, 113, 166, 51, 74, 103, 136, 199, 61, 88, 122, 160, 232 };
    /// <summary>
    /// Data bit capacity of each symbol version.
    /// </summary>
    private static readonly int[,] DataBitCapacity = new
        int[,] { { 0, 48, 96, 160, 224, 352, 96, 168, 248, 336, 504, 56, 152, 248, 344, 456, 672,
            96, 216, 304, 424, 584, 848, 264, 384, 536, 704, 1016, 312, 448, 624, 800, 1216}, //M
        { 0, 24, 56, 80, 112, 192, 56, 88, 136, 176, 264, 40, 88, 120, 184, 232, 336, 56, 104,
            160, 232, 280, 432, 120, 208, 248, 384, 552, 168, 224, 304, 448, 608} }; //H
    /// <summary>
    /// Error correction block structure: blocks, data codewords and total codewords of each block group.
    /// </summary>
    private static readonly int[][] BlockStructure = new int[][] { 
        new int[] {1 ,6 ,7 },
        new int[] {1 ,3 ,10 },
        new int[] {1 ,12 ,9},
        new int[] {1 ,7 ,14},
        new int[] {1 ,20 ,12},
        new int[] {1 ,10 ,22},
        new int[] {1 ,28 ,16},
        new int[] {1 ,14 ,30},
        new int[] {1 ,44 ,24},
        new int[] {2, 12, 22},
        new int[] { 1 ,12 ,9},
        new int[] {1 ,7 ,14},
        new int[] {1 ,21 ,12},
        new int[] {1 ,11 ,22},
        new int[] {1 ,31 ,18},
        new int[] {1 ,8 ,16 ,1 ,9 ,16},
        new int[] {1 ,42 ,24},
        new int[] {2, 11 ,22 },
        new int[] {1 ,31 ,18 ,1 ,32 ,18},
        new int[] {3 ,11 ,22 },
        new int[] {1 ,7 ,8},
        new int[] {1 ,5 ,10},
        new int[] {1 ,19 ,12},
        new int[] {1 ,11 ,20},
        new int[] {1 ,31 ,16},
        new int[] {1 ,7 ,16 ,1 ,8 ,16},
        new int[] {1 ,43 ,24},
        new int[] {1 ,11 ,22 ,1 ,12 ,22},
        new int[] {1 ,28 ,16 ,1 ,29 ,16},
        new int[] {1 ,14 ,30 ,1 ,15 ,30},
        new int[] {2, 42 ,24 },
        new int[] {3, 14 ,30 },
        new int[] {1 ,12 ,9 },
        new int[] {1, 7, 14},
        new int[] {1, 27, 14},
        new int[] {1, 13, 28},
        new int[] {1, 38, 22},
        new int[] {2, 10, 20},
        new int[] {1, 26, 16, 1 ,27, 16},
        new int[] {1, 14, 28 ,1, 15, 28},
        new int[] {1, 36, 20 ,1, 37, 20},
        new int[] {1, 11, 26 ,2, 12, 26},
        new int[] {2, 35, 20 ,1, 36, 20},
        new int[] {2, 13, 28 ,2, 14, 28},
        new int[] {1, 33, 18},
        new int[] {1, 7, 18, 1 ,8, 18},
        new int[] {1, 48, 26},
        new int[] {2, 13, 24},
        new int[] {1, 33, 18, 1, 34, 18},
        new int[] {2, 10, 24 ,1, 11, 24},
        new int[] {2 ,44 ,24},
        new int[] {4 ,12 ,22},
        new int[] {2 ,42 ,24 ,1 ,43 ,24},
        new int[] {1 ,13 ,26 ,4 ,14 ,26},
        new int[] {1 ,39 ,22},
        new int[] {1 ,10 ,20 ,1 ,11 ,20},
        new int[] {2 ,28 ,16},
        new int[] {2 ,14 ,30},
        new int[] {2 ,39 ,22},
        new int[] {1 ,12 ,28 ,2 ,13 ,28},
        new int[] {2 ,33 ,20 ,1 ,34 ,20},
        new int[] {4 ,14 ,26},
        new int[] {4 ,38 ,20},
        new int[] {2 ,12 ,26 ,4 ,13 ,26}
    };
    #endregion
    
    /// <summary>
    /// Symbol version.
    /// </summary>
    private Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion symbolVersion;

    /// <summary>
    /// After EncodeSymbol has run, this returns the version actually used, because EncodeSymbol
    /// overwrites symbolVersion with the chosen or requested version.
    /// </summary>
    public Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion GetVersion()
    {
        return symbolVersion;
    }
    
    /// <summary>
    /// EncodeSymbol copies this value into lastEciIndex before encoding, as the requested version.
    /// A non-zero value forces that version if its data capacity is at least that of the computed
    /// version; otherwise encoding throws BarcodeException 15000.
    /// </summary>
    public void SetVersion(Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion rectMicroQRCodeVersion)
    {
        symbolVersion = rectMicroQRCodeVersion;
    }

    /// <summary>
    /// Symbol height of each version.
    /// </summary>
    private int[] symbolHeights = new int[] { 7,7,7,7,7,9,9,9,9,9,11,11,11,11,11,11,13,13,13,13,13,13,15,15,15,15,15,17,17,17,17,17 }; // Symbol height
    /// <summary>
    /// Symbol width of each version.
    /// </summary>
    private int[] symbolWidths = new int[] { 43,59,77,99,139,43,59,77,99,139,27,43,59,77,99,139,27,43,59,77,99,139,43,59,77,99,139,43,59,77,99,139 }; // Symbol base (width)
    /// <summary>
    /// Format information bits placed beside the finder pattern.
    /// </summary>
    private int[] formatInfoLeft = new int[] { 129714,124311,121821,115960,112748,108361,104707,99878,98062,90155,89697,82244,81360,74485,72895,66458,61898,61167,53413,53120,45844,44081,37499,36190,29814,27475,21785,19004,13992,10637,6087,2274,258919,257090,250376,249133,242105,241308,233686,233459,227035,223742,219060,215185,209925,207648,202090,199247,194591,190266,186736,181845,178881,173540,170926,165003,163235,156294,154828,148457,147325,139352,138770,131383 };

    /// <summary>
    /// Format information bits placed beside the finder sub pattern.
    /// </summary>
    private int[] formatInfoRight = new int[] { 133755,136542,142100,144433,149669,153472,158154,161519,167879,168162,175784,176525,183577,184892,191606,193363,196867,204326,204908,212809,213981,220408,221874,228759,230591,236442,239056,244469,247393,252228,255758,260139,942,7307,8897,15844,16752,24149,24607,32570,34322,39223,42877,47192,50380,56297,58787,64134,67798,71667,76217,79516,84488,87341,93031,95298,101738,102991,109573,111392,118708,118929,126683,127486 };

    /// <summary>
    /// Character count indicator length for Numeric mode.
    /// </summary>
    private int[] numericCountBits = { 4, 5, 6, 7, 7, 5, 6, 7, 7, 8, 5, 6, 7, 7, 8, 8, 5, 7, 7, 8, 8, 8, 7, 7, 8, 8, 9, 7, 8, 8, 8, 9 };

    /// <summary>
    /// Character count indicator length for Alphanumeric mode.
    /// </summary>
    private int[] alphanumericCountBits = { 3, 5, 5, 6, 6, 5, 5, 6, 6, 7, 4, 5, 6, 6, 7, 7, 5, 6, 6, 7, 7, 8, 6, 7, 7, 7, 8, 6, 7, 7, 8, 8 };

    /// <summary>
    /// Character count indicator length for 8-bit Byte mode.
    /// </summary>
    private int[] byteCountBits = { 3, 4, 5, 5, 6, 4, 5, 5, 6, 6, 3, 5, 5, 6, 6, 7, 4, 5, 6, 6, 7, 7, 6, 6, 7, 7, 7, 6, 6, 7, 7, 8 };

    /// <summary>
    /// Character count indicator length for Kanji mode.
    /// </summary>
    private int[] kanjiCountBits = { 2, 3, 4, 5, 5, 3, 4, 5, 5, 6, 2, 4, 5, 5, 6, 6, 3, 5, 5, 6, 6, 7, 5, 5, 6, 6, 7, 5, 6, 6, 6, 7 };

    /// <summary>
    /// Alignment pattern offset.
    /// </summary>
    private int[] alignmentColumns = { 21, 0, 0, 0, 19, 39, 0, 0, 25, 51, 0, 0, 23, 49, 75, 0, 27, 55, 83, 111 };
    
    /// <summary>
    /// Error correction codewords per block.
    /// </summary>
    private readonly byte[,] eccCodewordsPerBlock = new byte[,] {
        {(byte)255,   7,   9,  12,  16,  24,   9,  12,  18,  24,  18,   8,  12,  16,  24,  16,  24,
        9,  14,  22,  16,  20,  20,  18,  26,  18,  24,  24,  22,  16,  22,  20,  20},
        {(byte)255,  10,  14,  22,  30,  22,  14,  22,  16,  22,  22,  10,  20,  16,  22,  30,  30,
        14,  28,  20,  28,  26,  28,  18,  24,  24,  22,  26,  20,  30,  28,  26,  26}
    };

    /// <summary>
    /// Number of error correction blocks.
    /// </summary>
    private readonly byte[,] eccBlockCount = new byte[,] {
        {(byte)255,   1,   1,   1,   1,   1,   1,   1,   1,   1,   1,   1,   1,   1,   1,   1,   2,
         1,   1,   1,   1,   1,   2,   1,   1,   1,   2,   2,   1,   2,   2,   2,   4},
        {(byte)255,   1,   1,   1,   1,   2,   1,   1,   1,   2,   3,   1,   1,   1,   1,   1,   3,
         1,   1,   2,   1,   1,   2,   1,   2,   2,   4,   1,   1,   2,   1,   4,   2}
    };

    /// <summary>
    /// Total bits of each symbol version.
    /// </summary>
    private int[] symbolBits = new int[] {   104,   171,   261,   358,   545,   170,
         267,   393,   532,   797,   122,   249,   376,   538,   719,  1062,   172,   329,   486,   684,
         907,  1328,   409,   596,   830,  1095,  1594,   489,   706,   976,  1283,  1860};

    /// <summary>
    /// Nothing to set up here: the tables are initialised where they are declared, and per-symbol
    /// state is rebuilt by EncodeSymbol on every encode.
    /// </summary>
    public RectMicroQrCodeSymbol()
    {
    }
    
    /// <summary>
    /// Called automatically by the base class every time this code is going to
    /// encode a Rectangular Micro QR Code
    /// </summary>
    internal override void CreateBars()
    {
        // Null or empty text throws code 10000 before base.CreateBars runs, so no encoding or
        // drawing is attempted for missing input.
        if (null == GetText() || GetText().Length == 0)
        {
            BarcodeException exception = new BarcodeException(10000); //Null data to encode
            throw exception;
        }
        //common code before generating the symbol
        base.CreateBars();

        //encode the symbol
        DrawModules();
    }

    /// <summary>
    /// Encodes the symbol and adds its modules.
    /// </summary>
    protected virtual void DrawModules()
    {
        // Must run first, because it assigns version (column count), maskPattern (row count) and
        // moduleValues, which every loop below reads.
        EncodeSymbol();

        // Restarting at 0 keeps repeated drawing from adding to an earlier height; the loops add
        // one moduleSize per row, so it ends at rows times moduleSize.
        drawnHeight = 0;
        
        int i, j;

        double x = 0;
        
        double y = 0;
        
        y = drawnHeight;
        // Holds the module value read from moduleValues for the current cell, in row-major order.
        int bb = 0;
        
        
        // With a zero bearing, each accepted module becomes one square. Otherwise the else branch
        // widens boxes by the bearing toward neighbouring modules that are not accepted.
        if (GetBearing() == 0)
        {

            // The matrix is row-major with version columns, so row i, column j is at index
            // i*version+j. For a 43-column symbol, row 2, column 5 is index 91.
            for (i = 0; i < this.maskPattern; i = i + 1)
            {
                for (j = 0; j < this.version; j = j + 1)
                {
                    bb = this.moduleValues[i * this.version + j];
                    // Only values for which IsFixedLengthMode returns true get a square; every
                    // other value leaves the cell empty.
                    if (this.IsFixedLengthMode(bb))
                    {
                        this.AddSolidRect(x + this.moduleSize * j, y + this.moduleSize * i, this.moduleSize);
                    }
                }
                drawnHeight += this.moduleSize;
            }
        }
        else
        {
            // Moving y down by the bearing offsets the "- GetBearing()" in the upward-extended
            // boxes below. An extended box in row i then starts at moduleSize*i, and row 0 starts
            // at 0.
            y += GetBearing();
            
            int topMD = 0;
            int rightMD = 0;
            int topRightMD = 0;                
        
            //Modules          
            for (i = 0; i < this.maskPattern; i = i + 1)
            {
                for (j = 0; j < this.version; j = j + 1)
                {
                    bb = this.moduleValues[i * this.version + j];
                    if (this.IsFixedLengthMode(bb))
                    {
                        // Neighbour values are read only inside the matrix; above row 0 and right
                        // of the last column the neighbour is taken as 0.
                        if (i > 0)
                        {
                            topMD = this.moduleValues[(i - 1) * this.version + j];
                        }
                        else
                        {
                            topMD = 0;
                        }

                        // The right neighbour is index +1 in the same row, so the last column must
                        // be excluded or the read would wrap into the next row's first cell.
                        if (j < this.version - 1)
                        {
                            rightMD = this.moduleValues[i * this.version + j + 1];
                        }
                        else
                        {
                            rightMD = 0;
                        }

                        if (i > 0 && j < this.version - 1)
                        {
                            topRightMD = this.moduleValues[(i - 1) * this.version + j + 1];
                        }
                        else
                        {
                            topRightMD = 0;
                        }

                        // When neither the top nor the right neighbour is accepted, the box grows
                        // by the bearing both upward and to the right.
                        if (!this.IsFixedLengthMode(topMD) && !this.IsFixedLengthMode(rightMD))
                        {
                            bars.bes().Add(new BoundingBox(x + this.moduleSize * j, y + this.moduleSize * i - GetBearing(), this.moduleSize + GetBearing(), this.moduleSize + GetBearing()));
                        }
                        else if (!this.IsFixedLengthMode(topMD) && this.IsFixedLengthMode(rightMD))
                        {
                            // Right neighbour accepted, top not: the box grows upward only, so it
                            // does not overlap the box to its right.
                            bars.bes().Add(new BoundingBox(x + this.moduleSize * j, y + this.moduleSize * i - GetBearing(), this.moduleSize, this.moduleSize + GetBearing()));
                        }
                        else if (this.IsFixedLengthMode(topMD) && !this.IsFixedLengthMode(rightMD))
                        {
                            // Top neighbour accepted, right not: the box grows to the right only,
                            // keeping its top edge at the row boundary.
                            bars.bes().Add(new BoundingBox(x + this.moduleSize * j, y + this.moduleSize * i, this.moduleSize + GetBearing(), this.moduleSize));
                        }
                        else if (!this.IsFixedLengthMode(topRightMD))
                        {
                            // Top and right are accepted but the top-right cell is not. A
                            // right-grown box is added, plus a second strip of width |bearing|
                            // reaching up by the bearing, so the notch toward the top-right is
                            // covered.
                            bars.bes().Add(new BoundingBox(x + this.moduleSize * j, y + this.moduleSize * i, this.moduleSize + GetBearing(), this.moduleSize));
                            bars.bes().Add(new BoundingBox(x + this.moduleSize * j + this.moduleSize + GetBearing(), y + this.moduleSize * i - GetBearing(), Math.Abs(GetBearing()), this.moduleSize + GetBearing()));
                        }
                        else
                        {
                            // All three neighbours accepted: a plain square, since the neighbours'
                            // own boxes already cover the surrounding area.
                            bars.bes().Add(new BoundingBox(x + this.moduleSize * j, y + this.moduleSize * i, this.moduleSize, this.moduleSize));
                        }
                    }
                }
                // drawnHeight grows per row in both branches, so after the loop it equals rows
                // times moduleSize.
                drawnHeight += this.moduleSize;
            }                
        }                        
    }


    /// <summary>
    /// Builds the bit segments using the requested encoding mode and finds the smallest fitting version.
    /// </summary>
    private Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion BuildSegmentsForMode(out List<int> bitLengths, out List<int> bitValues, out int dataBitCapacity)
    {
        // Greedy builder used when a fixed mode is requested. wordsBits holds bit lengths and
        // codeWords the matching values, one entry per field. An entry with length -t and value -1
        // is a slot for the character count of segment type t (1 alphanumeric, 2 numeric, 3 byte,
        // 4 Kanji). The value is set when the segment closes; the length is set later in
        // EncodeSymbol from the final version.
        int index, i;
        List<int> wordsBits = new List<int>();
        List<int> codeWords = new List<int>();
        
        int charCount = 0;
        int wordsLength = 0;
        int dataLength;
        int kanjiValue = 0;
        int kanjiLow = 0;
        int kanjiHigh = 0;

        //put initial ECI designator
        index = 0;
        dataLength = this.encodedData.Length;
        // A leading ECI marker becomes indicator 111 plus a designator whose prefix picks the
        // width. A value up to 127 gets '0' and 7 bits, up to 16383 gets '10' and 14 bits,
        // otherwise '110' and 21 bits, giving the 8, 16 or 24 bits that GetEciDesignatorBits
        // reports. For example, 26 gives 0 then 0011010.
        if (this.encodedData[index] == EciMarker)
        {
            wordsBits.Add(3);
            codeWords.Add(7); //111
            if (this.segmentLengths[index] <= 127)
            {
                wordsBits.Add(1);
                codeWords.Add(0); //0
                wordsBits.Add(7);
                codeWords.Add(this.segmentLengths[index]);
            }
            else if (this.segmentLengths[index] > 127 && this.segmentLengths[index] <= 16383)
            {
                wordsBits.Add(2);
                codeWords.Add(2); //10
                wordsBits.Add(14);
                codeWords.Add(this.segmentLengths[index]);
            }
            else
            {
                wordsBits.Add(3);
                codeWords.Add(6); //110
                wordsBits.Add(21);
                codeWords.Add(this.segmentLengths[index]);
            }
            // The ECI value is taken from segmentLengths at the marker's own position; index then
            // moves past the marker to the first real character.
            index++;
        }
        
        //put FNC1 identifier
        if (this.encodedData[index] == Fnc1Marker)
        {
            // FNC1 writes only the 3-bit indicator 101, with no count or data, and the marker
            // itself is skipped.
            wordsBits.Add(3);
            codeWords.Add(5); //101
            index++;
        }
                    
        // Automatic mode simply asks SelectMode for the first segment's type. Other modes keep the
        // requested mode unless the first character cannot be encoded in it.
        if (this.mode == QRCodeEncoding.Automatic)
        {
            this.lastSegmentIndex = this.SelectMode(index);
        }
        else
        {
            // Set only when the first character does not fit the requested mode; it then makes the
            // mode follow SelectMode's result. For example, Numeric with text starting 'A' may
            // become AlphaNumeric.
            bool wasCorrect = false;

            if (this.mode == Neodynamic.SDK.BarcodeCore.QRCodeEncoding.Numeric)
            {
                if (!this.IsDigit(this.encodedData[index])) {
                    this.lastSegmentIndex = this.SelectMode(index);
                    wasCorrect = true;
                }
            }
            else if (this.mode == Neodynamic.SDK.BarcodeCore.QRCodeEncoding.AlphaNumeric) {
                if (!this.IsAlphanumeric(this.encodedData[index])) {
                    this.lastSegmentIndex = this.SelectMode(index);
                    wasCorrect = true;
                }
            }
            else if (this.mode == Neodynamic.SDK.BarcodeCore.QRCodeEncoding.Byte) {
                // Byte mode can hold any non-Kanji value, so it is abandoned only when the first
                // character is Kanji.
                if (this.IsKanji(this.encodedData[index])) {
                    this.lastSegmentIndex = this.SelectMode(index);
                    wasCorrect = true;
                }
            }
            else if (this.mode == Neodynamic.SDK.BarcodeCore.QRCodeEncoding.Kanji) {
                if (!this.IsKanji(this.encodedData[index])) {
                    this.lastSegmentIndex = this.SelectMode(index);
                    wasCorrect = true;
                }
            }
                               
            //the data does not fit the requested mode: switch to the detected one
            if (wasCorrect)
            {
                // Maps SelectMode's segment types back to encodings: 1 alphanumeric, 3 byte, 4
                // Kanji, 2 numeric. Later passes then compare against the corrected mode.
                if (this.lastSegmentIndex == 1)  this.mode = QRCodeEncoding.AlphaNumeric;
                else if (this.lastSegmentIndex == 3)  this.mode = QRCodeEncoding.Byte;
                else if (this.lastSegmentIndex == 4)  this.mode = QRCodeEncoding.Kanji;
                else if (this.lastSegmentIndex == 2)  this.mode = QRCodeEncoding.Numeric;                                        
            }
        }

        // The first segment's indicator is 010 alphanumeric, 011 byte, 100 Kanji or 001 numeric.
        // With a fixed mode the mode decides; with Automatic only the lastSegmentIndex test can
        // match.
        if (this.mode == Neodynamic.SDK.BarcodeCore.QRCodeEncoding.AlphaNumeric || this.lastSegmentIndex == 1)
        {
            this.lastSegmentIndex = 1;
            wordsBits.Add(3);
            codeWords.Add(2);  //010
        }
        else if (this.mode == Neodynamic.SDK.BarcodeCore.QRCodeEncoding.Byte || this.lastSegmentIndex == 3)
        {
            this.lastSegmentIndex = 3;
            wordsBits.Add(3);
            codeWords.Add(3);  //011
        }
        else if (this.mode == Neodynamic.SDK.BarcodeCore.QRCodeEncoding.Kanji || this.lastSegmentIndex == 4)
        {
            this.lastSegmentIndex = 4;
            wordsBits.Add(3);
            codeWords.Add(4);  //100
        }
        else if (this.mode == Neodynamic.SDK.BarcodeCore.QRCodeEncoding.Numeric || this.lastSegmentIndex == 2)
        {
            this.lastSegmentIndex = 2;
            wordsBits.Add(3);
            codeWords.Add(1);  //001
        }

        // The count slot of the first segment; wordsLength remembers its position so the count can
        // be written when the segment closes.
        wordsBits.Add(-this.lastSegmentIndex);
        codeWords.Add(-1);
        wordsLength = codeWords.Count - 1;
        // Each pass may first open a new segment for an ECI marker, then try the numeric,
        // alphanumeric, byte and Kanji blocks in that order. Each block re-tests lastSegmentIndex,
        // so a character that closes one segment can be encoded by a later block in the same pass.
        while (index < dataLength)
        {
            //ECI designator
            if (this.encodedData[index] == EciMarker)
            {               
                //close the previous segment
                wordsBits[wordsLength] = -this.lastSegmentIndex;
                //set the character count
                codeWords[wordsLength] = charCount;
                
                charCount = 0;

                wordsBits.Add(3);
                codeWords.Add(7); //111
                
                if (this.segmentLengths[index] <= 127)
                {
                    wordsBits.Add(1);
                    codeWords.Add(0); //0
                    wordsBits.Add(7);
                    codeWords.Add(this.segmentLengths[index]);
                }
                else if (this.segmentLengths[index] > 127 && this.segmentLengths[index] <= 16383)
                {
                    wordsBits.Add(2);
                    codeWords.Add(2); //10
                    wordsBits.Add(14);
                    codeWords.Add(this.segmentLengths[index]);
                }
                else
                {
                    wordsBits.Add(3);
                    codeWords.Add(6); //110
                    wordsBits.Add(21);
                    codeWords.Add(this.segmentLengths[index]);
                }

                index++;

                // After an ECI designator a new segment is opened with whatever type SelectMode
                // gives for the character that follows.
                this.lastSegmentIndex = this.SelectMode(index);
                if (this.lastSegmentIndex == 1)
                {
                    wordsBits.Add(3);
                    codeWords.Add(2);  //010
                }
                else if (this.lastSegmentIndex == 3)
                {
                    wordsBits.Add(3);
                    codeWords.Add(3); //011
                }
                else if (this.lastSegmentIndex == 4)
                {
                    wordsBits.Add(3);
                    codeWords.Add(4); //100
                }
                else if (this.lastSegmentIndex == 2)
                {
                    wordsBits.Add(3);
                    codeWords.Add(1);  //001
                }

                wordsBits.Add(-this.lastSegmentIndex);
                codeWords.Add(-1);
                wordsLength = codeWords.Count - 1;
            }

            // Numeric packing: three digits take 10 bits, a remaining pair 7 bits and a single
            // digit 4 bits.
            if (this.lastSegmentIndex == 2)
            {
                //numeric encoding
                if (this.IsDigit(this.encodedData[index]))
                {
                    if (index + 1 < dataLength && this.IsDigit(this.encodedData[index + 1]))
                    {
                        if (index + 2 < dataLength && this.IsDigit(this.encodedData[index + 2]))
                        {
                            wordsBits.Add(10);
                            // Subtracting 48 turns the character codes '0'..'9' into 0..9. "12345"
                            // gives 123 in 10 bits, then 45 in 7 bits.
                            codeWords.Add((this.encodedData[index] - 48) * 100 + (this.encodedData[index + 1] - 48) * 10 + (this.encodedData[index + 2] - 48));
                            
                            charCount += 3;
                            index += 3;
                        }
                        else
                        {
                            wordsBits.Add(7);
                            codeWords.Add((this.encodedData[index] - 48) * 10 + (this.encodedData[index + 1] - 48));

                            charCount += 2;
                            index += 2;                                    
                        }
                    }
                    else
                    {
                        wordsBits.Add(4);
                        codeWords.Add(this.encodedData[index] - 48);
                        
                        charCount++;
                        index++;
                    }
                }
                else
                {
                    //close the previous segment
                    wordsBits[wordsLength] = -2;
                    //set the character count
                    codeWords[wordsLength] = charCount;

                    charCount = 0;

                    this.lastSegmentIndex = this.SelectMode(index);
                    if (this.lastSegmentIndex == 1)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(2);
                    }
                    else if (this.lastSegmentIndex == 3)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(3);
                    }
                    else if (this.lastSegmentIndex == 4)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(4);
                    }
                    else if (this.lastSegmentIndex == 2)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(1);
                    }

                    wordsBits.Add(-this.lastSegmentIndex);
                    codeWords.Add(-1);
                    wordsLength = codeWords.Count - 1;
                }
            }
            if (this.lastSegmentIndex == 1)
            {					
                // In fixed AlphaNumeric mode the segment continues while characters qualify. In
                // any other mode SelectMode re-judges every character, so a long digit run can
                // still split off into numeric.
                if (this.mode == QRCodeEncoding.AlphaNumeric) {
                    if (!IsAlphanumeric(this.encodedData[index])) {
                        this.lastSegmentIndex = this.SelectMode(index);
                    }
                }
                else {
                    this.lastSegmentIndex = this.SelectMode(index);
                }
                
                //alphanumeric encoding
                if (this.lastSegmentIndex == 1)
                {
                    if (index + 1 < dataLength && this.IsAlphanumeric(this.encodedData[index + 1]))
                    {
                        wordsBits.Add(11);
                        // Two characters pack as first*45+second in 11 bits; if
                        // GetAlphanumericValue returns 10 and 11, the value is 461. A lone
                        // character takes 6 bits.
                        codeWords.Add(this.GetAlphanumericValue(this.encodedData[index]) * 45 + this.GetAlphanumericValue(this.encodedData[index + 1]));
                        
                        charCount += 2;                            
                        index += 2;
                    }
                    else
                    {
                        wordsBits.Add(6);
                        codeWords.Add(this.GetAlphanumericValue(this.encodedData[index]));
                        
                        charCount++;
                        index++;
                    }
                }
                else
                {
                    //close the previous segment
                    wordsBits[wordsLength] = -1;
                    //set the character count
                    codeWords[wordsLength] = charCount;

                    charCount = 0;
                                            
                    this.lastSegmentIndex = this.SelectMode(index);

                    if (this.lastSegmentIndex == 1)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(2);
                    }
                    else if (this.lastSegmentIndex == 3)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(3);
                    }
                    else if (this.lastSegmentIndex == 4)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(4);
                    }
                    else if (this.lastSegmentIndex == 2)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(1);
                    }

                    wordsBits.Add(-this.lastSegmentIndex);
                    codeWords.Add(-1);
                    wordsLength = codeWords.Count - 1;
                }
            }

            if (this.lastSegmentIndex == 3)
            {
                // Fixed Byte mode leaves byte encoding only for a Kanji character; other modes let
                // SelectMode decide per character.
                if (this.mode == QRCodeEncoding.Byte) {
                    if (IsKanji(this.encodedData[index])) {
                        this.lastSegmentIndex = this.SelectMode(index);
                    }
                }
                else {
                   this.lastSegmentIndex = this.SelectMode(index);
                }

                //byte encoding
                if (this.lastSegmentIndex == 3)
                {
                    wordsBits.Add(8);
                    // An FNC1 marker inside a byte segment is written as the value 29 in 8 bits.
                    codeWords.Add(this.encodedData[index] == Fnc1Marker ? 29 : this.encodedData[index]);
                    
                    charCount++;
                    index++;
                }
                else
                {
                    //close the previous segment
                    wordsBits[wordsLength] = -3;
                    //set the character count
                    codeWords[wordsLength] = charCount;

                    charCount = 0;
                                            
                    this.lastSegmentIndex = this.SelectMode(index);

                    if (this.lastSegmentIndex == 1)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(2);
                    }
                    else if (this.lastSegmentIndex == 3)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(3);
                    }
                    else if (this.lastSegmentIndex == 4)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(4);
                    }
                    else if (this.lastSegmentIndex == 2)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(1);
                    }

                    wordsBits.Add(-this.lastSegmentIndex);
                    codeWords.Add(-1);
                    wordsLength = codeWords.Count - 1;
                }
            }

            if (this.lastSegmentIndex == 4)
            {
                if (this.mode == QRCodeEncoding.Kanji)
                {
                    if (!IsKanji(this.encodedData[index])) 
                    {
                        this.lastSegmentIndex = this.SelectMode(index);
                    }
                }
                else {
                    this.lastSegmentIndex = this.SelectMode(index);
                }
                
                //Kanji encoding
                if (this.lastSegmentIndex == 4)
                {
                    // Kanji compaction example: 0x935F minus 0x8140 is 0x121F, high 0x12 and low
                    // 0x1F, so 18*192+31 = 3487 in 13 bits. Values outside 0x8140..0x9FFC subtract
                    // 0xC140 instead.
                    kanjiValue = this.encodedData[index];
                    if (kanjiValue >= 0x8140 && kanjiValue <= 0x9FFC)
                    {
                        kanjiValue -= 0x8140;
                    }
                    else
                    {
                        kanjiValue -= 0xC140;
                    }

                    kanjiLow = kanjiValue & 0xFF;
                    kanjiHigh = kanjiValue >> 8;

                    wordsBits.Add(13);
                    codeWords.Add(kanjiHigh * 0xC0 + kanjiLow);

                    charCount++;
                    index++;
                }
                else
                {
                    //close the previous segment
                    wordsBits[wordsLength] = -4;
                    //set the character count
                    codeWords[wordsLength] = charCount;

                    charCount = 0;

                    this.lastSegmentIndex = this.SelectMode(index);

                    if (this.lastSegmentIndex == 1)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(2);
                    }
                    else if (this.lastSegmentIndex == 3)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(3);
                    }
                    else if (this.lastSegmentIndex == 4)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(4);
                    }
                    else if (this.lastSegmentIndex == 2)
                    {
                        wordsBits.Add(3);
                        codeWords.Add(1);
                    }

                    wordsBits.Add(-this.lastSegmentIndex);
                    codeWords.Add(-1);
                    wordsLength = codeWords.Count - 1;
                }
            }
        }

        // Writes the count of the last open segment; every slot's value is now a count, while the
        // lengths are still negative types.
        codeWords[wordsLength] = charCount;

        //total bits to encode
        int totalCapacity = 0;

        int nN = 0;
        int nA = 0;
        int nB = 0;
        int nK = 0;

        //calculate capacity for Auto version recognition
        for (i = 0; i < wordsBits.Count; i++)
        {
            if (wordsBits[i] < 0)
            {
                if (wordsBits[i] == -2)
                {
                    totalCapacity += 4;
                    nN++;
                }
                else if (wordsBits[i] == -1)
                {
                    totalCapacity += 3;
                    nA++;
                }
                else if (wordsBits[i] == -3)
                {
                    totalCapacity += 3;
                    nB++;
                }
                else if (wordsBits[i] == -4)
                {
                    totalCapacity += 2;
                    nK++;
                }
            }
            else
            {
                totalCapacity += wordsBits[i];
            }
        }

        Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion optQRCodeVersion = Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion.Auto;
        int optEstimatedDataCodewordsCapacity;
        // Row 1 of DataBitCapacity is level H, and row 0 serves every other level.
        int qec = this.errorCorrection == Neodynamic.SDK.BarcodeCore.QRCodeErrorCorrectionLevel.H ? 1 : 0;
        int dataCWToAdd = 0;
        
        int i2;
        optEstimatedDataCodewordsCapacity = 0;
        // Each version adds, for every segment, the count bits beyond the minimum already counted,
        // then compares with that version's capacity. "12345" numeric at M needs 3+4+10+7 = 24
        // bits, and version 1 holds 48, so it fits.
        for (i2 = 32; i2 >= 1; i2--)
        {
            dataCWToAdd = nN * (this.numericCountBits[i2-1] - 4) + nA * (this.alphanumericCountBits[i2-1] - 3) + nB * (this.byteCountBits[i2-1] - 3) + nK * (this.kanjiCountBits[i2-1] - 2);  
            // Column 0 of DataBitCapacity is 0, so i2 indexes versions 1..32 directly. The
            // capacities are not ordered by version (version 11 holds 56 bits, version 2 holds
            // 96), so the smallest fitting capacity wins; on a tie the higher version found first
            // is kept.
            if (DataBitCapacity[qec, i2] >= totalCapacity + dataCWToAdd)
            {
                if (optEstimatedDataCodewordsCapacity == 0)
                {
                    optEstimatedDataCodewordsCapacity = DataBitCapacity[qec, i2];
                    optQRCodeVersion = (Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion)i2;
                }
                else if (DataBitCapacity[qec, i2] < optEstimatedDataCodewordsCapacity)
                {
                    optEstimatedDataCodewordsCapacity = DataBitCapacity[qec, i2];
                    optQRCodeVersion = (Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion)i2;
                }
            }                
        }

        bitLengths = wordsBits;
        bitValues = codeWords;
        // With no fitting version the result stays Auto with capacity 0, which EncodeSymbol turns
        // into BarcodeException 15000.
        dataBitCapacity = optEstimatedDataCodewordsCapacity;

        return optQRCodeVersion;
    }


    /// <summary>
    /// Builds the bit segments from the optimized segmentation and returns the version found for them.
    /// </summary>
    private Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion BuildOptimizedSegments(out List<int> bitLengths, out List<int> bitValues, out int dataBitCapacity)
    {
        // Converts the segment list from OptimizeSegments into the same length/value list format
        // as BuildSegmentsForMode. The version is the index OptimizeSegments reports through its
        // out parameter.
        int index; //index of encoded data
        List<int> segLens, segValues;
        int charCount, i, segmentCount, count;
        int kanjiValue, kanjiLow, kanjiHigh;
        int indexType = -1;

        List<EncodingSegment> segments = OptimizeSegments(this.encodedData, (int)this.errorCorrection, out indexType);

        // -1 means no version was reported: empty lists, capacity 0 and Auto are returned, which
        // EncodeSymbol rejects.
        if (-1 == indexType)
        {
            bitLengths = new List<int>();
            bitValues = new List<int>();
            dataBitCapacity = 0;
            return Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion.Auto;
        }

        Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion optQRCodeVersion = (Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion)indexType;

        segLens = new List<int>();
        segValues = new List<int>();

        charCount = 0;
        segmentCount = 0;
        index = 0;
        kanjiValue = 0;
        kanjiLow = 0;
        kanjiHigh = 0;
        // Reset to 0 so a first ECI segment finds no open segment to close.
        this.lastSegmentIndex = 0;

        foreach (EncodingSegment segment in segments)
        {
            // Segments whose bll() is Full7 emit indicator 111 and an ECI designator, and Full5
            // emits 101. Any other value emits a mode indicator, a count slot and blm()
            // characters. index walks encodedData in step with the segments, one marker or
            // character per step, so the segments must cover encodedData in order.
            if (segment.bll() == SymbolSpec.Full7)
            {
                //close the current segment
                if (this.lastSegmentIndex > 0)
                {
                    segLens[segmentCount] = -this.lastSegmentIndex;
                    segValues[segmentCount] = charCount;
                    charCount = 0;
                }

                segLens.Add(3);
                segValues.Add(7); //111
                // The same three-width designator rule as BuildSegmentsForMode, using the ECI
                // value stored in segmentLengths at the marker's position.
                if (this.segmentLengths[index] <= 127)
                {
                    segLens.Add(1);
                    segValues.Add(0); //0
                    segLens.Add(7);
                    segValues.Add(this.segmentLengths[index]);
                }
                else if (this.segmentLengths[index] > 127 && this.segmentLengths[index] <= 16383)
                {
                    segLens.Add(2);
                    segValues.Add(2); //10
                    segLens.Add(14);
                    segValues.Add(this.segmentLengths[index]);
                }
                else
                {
                    segLens.Add(3);
                    segValues.Add(6); //110
                    segLens.Add(21);
                    segValues.Add(this.segmentLengths[index]);
                }
                index++;
            }
            else if (segment.bll() == SymbolSpec.Full5)
            {
                segLens.Add(3);
                segValues.Add(5); //101
                index++;
            }
            else
            {
                // Full2 is written as alphanumeric (010), Full1 as numeric (001), Full3 as byte
                // (011) and Full4 as Kanji (100); lastSegmentIndex records the type for the
                // character loop and the slot.
                if (segment.bll() == SymbolSpec.Full2)
                {
                    this.lastSegmentIndex = 1; //for alphanumeric
                    segLens.Add(3);
                    segValues.Add(2);  //010
                }
                else if (segment.bll() == SymbolSpec.Full1)
                {
                    this.lastSegmentIndex = 2; //for numeric
                    segLens.Add(3);
                    segValues.Add(1);  //001
                }
                else if (segment.bll() == SymbolSpec.Full3)
                {
                    this.lastSegmentIndex = 3; //for byte
                    segLens.Add(3);
                    segValues.Add(3);  //011
                }
                else if (segment.bll() == SymbolSpec.Full4)
                {
                    this.lastSegmentIndex = 4; //for Kanji
                    segLens.Add(3);
                    segValues.Add(4);  //100
                }

                segLens.Add(-this.lastSegmentIndex); //will be replaced by the character count length later
                segValues.Add(-1);
                segmentCount = segValues.Count - 1;

                // blm() gives the segment's character count. For numeric, "1234" takes 10 bits for
                // 123 and then 4 bits for 4. Inner steps advance i by the extra characters they
                // consume.
                for (count = segment.blm(), i = 0; i < count; i++)
                {
                    if (this.lastSegmentIndex == 2)
                    {
                        //numeric encoding
                        if (i + 1 < count)
                        {
                            if (i + 2 < count)
                            {
                                segLens.Add(10);
                                segValues.Add((this.encodedData[index] - 48) * 100 + (this.encodedData[index + 1] - 48) * 10 + (this.encodedData[index + 2] - 48));
                                charCount += 3;
                                index += 3;
                                i += 2;
                            }
                            else
                            {
                                segLens.Add(7);
                                segValues.Add((this.encodedData[index] - 48) * 10 + (this.encodedData[index + 1] - 48));
                                charCount += 2;
                                index += 2;
                                i++;
                            }
                        }
                        else
                        {
                            segLens.Add(4);
                            segValues.Add(this.encodedData[index] - 48);
                            charCount++;
                            index++;
                        }
                    }
                    else if (this.lastSegmentIndex == 1)
                    {
                        //alphanumeric encoding
                        if (i + 1 < count)
                        {
                            segLens.Add(11);
                            segValues.Add(this.GetAlphanumericValue(this.encodedData[index]) * 45 + this.GetAlphanumericValue(this.encodedData[index + 1]));
                            charCount += 2;
                            index += 2;
                            i++;
                        }
                        else
                        {
                            segLens.Add(6);
                            segValues.Add(this.GetAlphanumericValue(this.encodedData[index]));
                            charCount++;
                            index++;
                        }
                    }
                    else if (this.lastSegmentIndex == 3)
                    {
                        //byte encoding
                        segLens.Add(8);
                        // As in the greedy builder, an FNC1 marker inside a byte segment becomes
                        // the value 29.
                        segValues.Add(this.encodedData[index] == Fnc1Marker ? 29 : this.encodedData[index]);
                        charCount++;
                        index++;
                    }
                    else if (this.lastSegmentIndex == 4)
                    {
                        //Kanji encoding
                        kanjiValue = this.encodedData[index];
                        if (kanjiValue >= 0x8140 && kanjiValue <= 0x9FFC)
                        {
                            kanjiValue -= 0x8140;
                        }
                        else
                        {
                            kanjiValue -= 0xC140;
                        }

                        kanjiLow = kanjiValue & 0xFF;
                        kanjiHigh = kanjiValue >> 8;

                        segLens.Add(13);
                        segValues.Add(kanjiHigh * 0xC0 + kanjiLow);
                        charCount++;
                        index++;
                    }
                }

                // The slot gets the negative type and the segment's count, so EncodeSymbol can
                // resolve its length for the final version.
                segLens[segmentCount] = -this.lastSegmentIndex;
                segValues[segmentCount] = charCount;
                charCount = 0;
            }
        }

        bitLengths = segLens;
        bitValues = segValues;
        dataBitCapacity = DataBitCapacity[(int)this.errorCorrection, (int)optQRCodeVersion];

        return optQRCodeVersion;
    }
    
    

    /// <summary>
    /// Encodes the symbol codewords and builds the module matrix
    /// </summary>
    private void EncodeSymbol()
    {
        // Main encoder. It parses the text, builds segment lists and settles the version, then
        // resolves count lengths and builds and pads the bit string to codewords. After that it
        // adds Reed-Solomon parity per block, interleaves, lays out function patterns, places the
        // bits in a zig-zag, masks, and writes format information.
        Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion optQRCodeVersion;
        
        int i, j, k, m, n, pos;

        // lastEciIndex is used here to keep the requested version number before symbolVersion is
        // overwritten below; 0 means the computed version is taken.
        this.lastEciIndex = (int)this.symbolVersion;

        //Read the input from the supplied text
        this.ParseData(this.GetText());

        //check for null codetext
        if (this.encodedData == null)
        {
            throw new Neodynamic.SDK.BarcodeCore.BarcodeException(10000);
        }

        List<int> segLen = new List<int>();
        List<int> segData = new List<int>();
        int dataBitCapacity = 0;

        int qec = this.errorCorrection == Neodynamic.SDK.BarcodeCore.QRCodeErrorCorrectionLevel.H ? 1 : 0;

        //decide minimum version to be used
        if (this.mode == QRCodeEncoding.Automatic)
        {
            optQRCodeVersion = Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion.Auto;
            try
            {
                // Any exception from the optimiser, including the one OptimizeSegments throws when
                // even version 32 is too small, is reported as BarcodeException 15000.
                optQRCodeVersion = this.BuildOptimizedSegments(out segLen, out segData, out dataBitCapacity);
            }
            catch (Exception)
            {
                throw new Neodynamic.SDK.BarcodeCore.BarcodeException(15000);
            }

            if (optQRCodeVersion == Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion.Auto)
            {
                throw new Neodynamic.SDK.BarcodeCore.BarcodeException(15000);
            }

            //check if forced version is bigger than auto version: use forced version
            if (this.lastEciIndex == 0)
            {
                this.symbolVersion = optQRCodeVersion;
            }
            else
            {
                // A requested version is accepted only if its data capacity is at least the
                // computed one's. For example, computed version 1 (48 bits at M) with requested
                // version 2 (96 bits) uses version 2, while a requested version holding fewer bits
                // throws 15000.
                if (DataBitCapacity[qec, (int)optQRCodeVersion] > DataBitCapacity[qec, this.lastEciIndex])
                {
                    throw new Neodynamic.SDK.BarcodeCore.BarcodeException(15000);   //cannot find optimal version to fit the supplied data.
                }
                else
                {
                    this.symbolVersion = (Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion)this.lastEciIndex;
                }
            }
        }
        else
        {
            this.symbolVersion = this.BuildSegmentsForMode(out segLen, out segData, out dataBitCapacity);

            if (this.symbolVersion == Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion.Auto)
            {
                throw new Neodynamic.SDK.BarcodeCore.BarcodeException(15000);   //cannot find optimal version to fit the supplied data.
            }

            //check if forced version is bigger than auto version: use forced version
            if (this.lastEciIndex > 0)
            {
                // The same rule for fixed modes: the requested version is used when its capacity
                // is at least the builder's version's capacity, otherwise 15000 is thrown.
                if (DataBitCapacity[qec, this.lastEciIndex] >= DataBitCapacity[qec, (int)this.symbolVersion])
                {
                    this.symbolVersion = (Neodynamic.SDK.BarcodeCore.RectMicroQRCodeVersion)this.lastEciIndex;
                }
                else
                {
                    throw new Neodynamic.SDK.BarcodeCore.BarcodeException(15000);   //cannot find optimal version to fit the supplied data.
                }
            }
        }

        // Capacity is recomputed for the final version, which may be a requested larger one than
        // the builder chose; the terminator and padding below rely on it.
        dataBitCapacity = DataBitCapacity[qec, (int)this.symbolVersion];

        //publish the actual version to use from outside the API
        this.GetProperties().Add(ResourceStrings.LookupString(641617447), this.symbolVersion);

        // pos is the version number 1..32; the per-version tables are read at pos-1, while
        // DataBitCapacity, eccCodewordsPerBlock and eccBlockCount use pos directly because of
        // their leading column.
        pos = (int)this.symbolVersion;	//current version of barcode
        
        // Count slots can only be sized now that the version is final. At version 1, a numeric
        // slot becomes 4 bits, so a count of 5 is written as 0101.
        for (i = 0; i < segLen.Count; i++)
        {
            if (segLen[i] < 0)
            {
                //Numeric Encoding
                if (segLen[i] == -2)
                {
                    segLen[i] = this.GetCharCountBits(pos, 2);
                }
                //Alphanumeric Encoding
                else if (segLen[i] == -1)
                {
                    segLen[i] = this.GetCharCountBits(pos, 1);
                }
                //Byte Encoding
                else if (segLen[i] == -3)
                {
                    segLen[i] = this.GetCharCountBits(pos, 3);
                }
                //Kanji Encoding
                else if (segLen[i] == -4)
                {
                    segLen[i] = this.GetCharCountBits(pos, 4);
                }
            }
        }

        StringBuilder sb;
        sb = new StringBuilder();

        for (i = 0; i < segLen.Count; i++)
        {
            // Values and lengths are consumed pairwise, so both lists must stay the same length;
            // each value is rendered by ToBinaryString at its bit length.
            sb.Append(this.ToBinaryString(segData[i], segLen[i]));
        }

        //add the terminator
        if (dataBitCapacity > sb.Length)
        {
            // With at least 3 bits of room the string for one lookup id is appended whole. With 1
            // or 2 bits of room another lookup string is left-padded with '0' to that room. With
            // no room nothing is added.
            if (dataBitCapacity - sb.Length >= 3)
            {
                sb.Append(ResourceStrings.LookupString(641612626));
            }
            else if (dataBitCapacity - sb.Length < 3)
            {
                sb.Append(ResourceStrings.LookupString(641607822).PadLeft(dataBitCapacity - sb.Length, '0'));
            }
        }
        
        //pad the data up to 8-bit codeword boundary            
        int resto = (sb.Length % 8);
        // Pads to a whole codeword; for example, 45 bits leave a remainder of 5, so 3 characters
        // are added to reach 48.
        if (resto > 0)
        {
            sb.Append(ResourceStrings.LookupString(641607822).PadLeft(8 - resto, '0'));
        }

        //convert the encoded bits into 8-bit codewords
        string rawEncodedBits = sb.ToString();
        for (i = 0; i < rawEncodedBits.Length; i += 8)
        {               
             // Each 8-character slice is parsed as base 2 into one data codeword.
             this.dataBuffer.Add(Convert.ToInt32(rawEncodedBits.Substring(i, 8), 2));
        }

        //add padded codewords if necessary to fill up data capacity  
        int totalNeededDataBytes = dataBitCapacity / 8;
        // Missing data codewords are filled alternately with 0xEC and 0x11, starting with 0xEC.
        // With a capacity of 48 bits (6 codewords) and 3 present, EC 11 EC is added.
        if (this.dataBuffer.Count < totalNeededDataBytes)
        {
            byte cwPad1 = 0xEC;
            byte cwPad2 = 0x11;
            int cwPads = totalNeededDataBytes - this.dataBuffer.Count;
            bool xA = true;
            for (int i3 = 0; i3 < cwPads; i3++)
            {
                if (xA)
                {
                    this.dataBuffer.Add(cwPad1);
                }
                else
                {
                    this.dataBuffer.Add(cwPad2);
                }
                xA = !xA;
            }
        }

        // Total data plus error correction codewords for the version; version 1 has 13.
        int totalCodewords = TotalCodewords[pos - 1];

        ReedSolomonEncoder rs = new ReedSolomonEncoder();
        rs.InitField(285);

        // BlockStructure rows alternate by level: (pos-1)*2 for M and the next row for H. Each row
        // holds one or two triples of block count, data codewords per block and error codewords
        // per block. Version 1 at M is {1,6,7}: one block of 6+7 = 13.
        int[] p = BlockStructure[((pos - 1) * 2) + qec];

        int rsBlocksCnt = p.Length / 3;
        int[] dataCodewords = this.dataBuffer.ToArray();
        // With two triples the block counts add up. The data column width takes the second
        // triple's data count, which is the longer block in the two-group rows.
        int blockCount = (rsBlocksCnt > 1) ? (p[0] + p[3]) : p[0];

        int[,] dataSubCW = new int[blockCount, (rsBlocksCnt > 1) ? p[4] : p[1]];	// long block length
        int[,] eccSubCW = new int[blockCount, p[2]];

        //initialize
        for (i = 0; i < blockCount; i++)
        {
            for (j = 0; j < dataSubCW.GetLength(1); j++)
            {
                // Every slot starts at -1, which no codeword can equal, so a shorter block's
                // unused last slot is recognised and skipped when interleaving.
                dataSubCW[i, j] = -1;
            }

            for (j = 0; j < eccSubCW.GetLength(1); j++)
            {
                eccSubCW[i, j] = -1;
            }
        }

        int indCWCnt = 0;
        k = 0;
                    
        for (int group = 0; group < rsBlocksCnt; group++)
        {
            //number of RS blocks in the group
            int groupBlocks = p[group * 3];

            for (m = 0; m < groupBlocks; m++)
            {
                // For group g these read p[3g+1] and p[3g+2], the data and error codeword counts
                // of that group's blocks.
                int blockDataCnt = p[group + 1 + group * 2];
                int blockEccCnt = p[group + 2 + group * 2];

                int[] totalSubArray = new int[blockDataCnt + blockEccCnt];
                
                //copy the block data codewords into totalSubArray
                System.Array.Copy(dataCodewords, indCWCnt, totalSubArray, 0, blockDataCnt);
                // Blocks take consecutive runs of dataBuffer, first group first, so the data
                // codewords must total the sum of all block data counts.
                indCWCnt += blockDataCnt;
                                    
                //pass block characteristics to the encoder
                rs.BuildGenerator(blockEccCnt, 0);

                //append the error correction codewords
                rs.AppendParity(ref totalSubArray, blockDataCnt);
                
                // After AppendParity the array holds the block's data followed by its error
                // codewords, which are split into the two tables here.
                for (j = 0; j < blockDataCnt; j++)
                {
                    dataSubCW[k, j] = totalSubArray[j];
                }

                for (j = 0; j < blockEccCnt; j++)
                {
                    eccSubCW[k, j] = totalSubArray[blockDataCnt + j];
                }

                k++;
            }
        }

        //interleave data and error correction codewords
        this.errorCorrectionCodewords = new int[totalCodewords];
        n = 0;

        // Interleaving reads column by column across blocks, all data columns first, then all
        // error columns. Version 8 at H, {1,8,16,1,9,16}, yields b0d0, b1d0 … b0d7, b1d7, b1d8,
        // then 32 error codewords, 49 in all.
        for (i = 0; i < dataSubCW.GetLength(1); i++)
        {
            for (j = 0; j < blockCount; j++)
            {
                if (dataSubCW[j, i] > -1)
                {
                    this.errorCorrectionCodewords[n] = dataSubCW[j, i];
                    n++;
                }
            }
        }

        for (i = 0; i < eccSubCW.GetLength(1); i++)
        {
            for (j = 0; j < blockCount; j++)
            {
                if (eccSubCW[j, i] > -1)
                {
                    this.errorCorrectionCodewords[n] = eccSubCW[j, i];
                    n++;
                }
            }
        }

        //initialize the symbol 2D array
        this.version = this.symbolWidths[pos - 1];
        // Despite their names, version now holds the column count and maskPattern the row count;
        // version 1 gives 43 columns by 7 rows.
        this.maskPattern = this.symbolHeights[pos - 1];

        int symbolWidth = this.version;

        int symbolHeight = this.maskPattern;
        
        // A new array is all 0, and 0 marks a cell still free for data in the placement loop
        // below.
        this.moduleValues = new int[this.version * this.maskPattern];

        //draw timing patterns for top and bottom rows
        for (i = 0; i < symbolWidth; i++)
        {
            // Top and bottom rows get 16 in odd columns and 17 in even ones; the left and right
            // columns follow the same rule by row. The finder and corner patterns drawn next
            // overwrite the cells they share.
            if (i % 2 != 0)
            {
                this.moduleValues[i] = 16;
                this.moduleValues[(symbolHeight - 1) * symbolWidth + i] = 16;
            }
            else
            {
                this.moduleValues[i] = 17;
                this.moduleValues[(symbolHeight - 1) * symbolWidth + i] = 17;
            }
        }

        //draw timing patterns for left and right columns
        for (i = 0; i < symbolHeight; i++)
        {
            if (i % 2 != 0)
            {
                this.moduleValues[i * symbolWidth] = 16;
                this.moduleValues[i * symbolWidth + (symbolWidth - 1)] = 16;
            }
            else
            {
                this.moduleValues[i * symbolWidth] = 17;
                this.moduleValues[i * symbolWidth + (symbolWidth - 1)] = 17;
            }
        }

        //fill finder pattern (left-up)
        this.DrawFinderPattern(ref this.moduleValues, symbolWidth, 0, 0);

        //finder sub pattern (right-bottom)
        byte[] finderPatternBits = new byte[] { 0x1F, 0x11, 0x15, 0x11, 0x1F };

        for (i = 0; i < 5; i++)
        {
            for (j = 0; j < 5; j++)
            {
                // In the 5x5 block at the bottom-right, row i and column j take 3 when bit 0x10>>i
                // of entry j is set, otherwise 2; row 0 tests bit 0x10.
                if ((finderPatternBits[j] & (0x10 >> i)) != 0)
                {
                    this.moduleValues[(symbolHeight - 5) * symbolWidth + symbolWidth * i + (symbolWidth - 5) + j] = 3;
                }
                else
                {
                    this.moduleValues[(symbolHeight - 5) * symbolWidth + symbolWidth * i + (symbolWidth - 5) + j] = 2;
                }
            }
        }

        //fill corner pattern at the bottom-left
        this.moduleValues[(symbolHeight - 2) * symbolWidth + 0] = 3;
        // Fixed cells at the bottom-left and top-right corners next to the timing rows; they are
        // nonzero, so the data placement skips them.
        this.moduleValues[(symbolHeight - 2) * symbolWidth + 1] = 2;
        this.moduleValues[(symbolHeight - 1) * symbolWidth + 1] = 3;

        //fill corner pattern at the top-right
        this.moduleValues[symbolWidth - 2] = 3;
        this.moduleValues[symbolWidth * 2 - 2] = 2;
        this.moduleValues[symbolWidth * 2 - 1] = 3;

        //alignment patterns for the wider symbols
        int alignmentPatternIndex = 0;
        int yAlignment = 0;
        // The 27-column symbols get no alignment columns. Otherwise the width's position among the
        // first five widths (43, 59, 77, 99, 139) selects four entries of alignmentColumns. For 77
        // columns that gives index 2 and columns 25 and 51; zero entries are skipped.
        if (symbolWidth > 27)
        {                
            for (i = 0; i < 5; i++)
            {
                if (symbolWidth == this.symbolWidths[i])
                {
                    alignmentPatternIndex = i;
                }
            }
            
            for (j = 0; j < 4; j++)
            {                    
                yAlignment = this.alignmentColumns[alignmentPatternIndex * 4 + j];
                if (yAlignment != 0)
                {
                    // Each alignment column alternates 4 and 5 down the full height. Its side
                    // cells in rows 1–2 and in the two rows above the bottom row are then set to
                    // 5.
                    for (i = 0; i < symbolHeight; i++)
                    {
                        if (i % 2 != 0)
                        {
                            this.moduleValues[i * symbolWidth + yAlignment] = 4;
                        }
                        else
                        {
                            this.moduleValues[i * symbolWidth + yAlignment] = 5;
                        }
                    }
                    
                    this.moduleValues[symbolWidth + yAlignment - 1] = 5;
                    this.moduleValues[symbolWidth * 2 + yAlignment - 1] = 5;

                    this.moduleValues[symbolWidth + yAlignment + 1] = 5;
                    this.moduleValues[symbolWidth * 2 + yAlignment + 1] = 5;

                    this.moduleValues[symbolWidth * (symbolHeight - 3) + yAlignment - 1] = 5;
                    this.moduleValues[symbolWidth * (symbolHeight - 2) + yAlignment - 1] = 5;

                    this.moduleValues[symbolWidth * (symbolHeight - 3) + yAlignment + 1] = 5;
                    this.moduleValues[symbolWidth * (symbolHeight - 2) + yAlignment + 1] = 5;
                }                    
            }
        }

        //separator right of the finder pattern
        for (i = 0; i < 7; i++)
        {
            // Column 7 of rows 0–6 is forced to 8 next to the finder. Row 7 is filled only when
            // the symbol has more than 7 rows, since a 7-row symbol has no row 7.
            this.moduleValues[i * symbolWidth + 7] = 8; //forced 0
        }

        //separator below the finder pattern
        if (symbolHeight > 7)
        {
            for (j = 0; j < 8; j++)
            {
                this.moduleValues[7 * symbolWidth + j] = 8; //forced 0
            }
        }

        //reserve format information areas
        for (i = 0; i < 5; i++)
        {
            for (j = 0; j < 3; j++)
            {
                // Reserving format cells with 64 keeps the data placement off them. Each side gets
                // 15 cells in a 5x3 block (rows 1–5, columns 8–10 on the left; rows h-6..h-2,
                // columns w-8..w-6 on the right), plus the 3 cells set below, for 18 bits each.
                this.moduleValues[symbolWidth * (i + 1) + j + 8] = 64;
                this.moduleValues[symbolWidth * (symbolHeight - 6) + symbolWidth * i + j + (symbolWidth - 8)] = 64;
            }
        }

        this.moduleValues[symbolWidth + 11] = 64;
        this.moduleValues[symbolWidth * 2 + 11] = 64;
        this.moduleValues[symbolWidth * 3 + 11] = 64;

        this.moduleValues[symbolWidth * (symbolHeight - 6) + (symbolWidth - 5)] = 64;
        this.moduleValues[symbolWidth * (symbolHeight - 6) + (symbolWidth - 4)] = 64;
        this.moduleValues[symbolWidth * (symbolHeight - 6) + (symbolWidth - 3)] = 64;
             
        //finally fill the matrix with the actual data after Reed-Solomon encoding
        string interleavedBits = GetCodewordBits();
        
        // count indexes interleavedBits. modeX 1 moves up and 0 moves down. ofsetX selects the
        // column pair counted from the right, and placement starts in the bottom row.
        int count = 0;
        int modeX = 1;

        int ofsetX = 0;

        // Every interleaved codeword contributes 8 bits, so the loop ends once TotalCodewords*8
        // cells have been written.
        int maxCodeWords = TotalCodewords[pos - 1] * 8;
        int blockType = 0;
        int y = symbolHeight - 1;
        
        while (count < maxCodeWords)
        {
            // Pairs run leftward from the right edge. For 43 columns, ofsetX 0 covers columns 42
            // and 41, and ofsetX 1 covers 40 and 39; the right cell of each pair is filled first.
            blockType = symbolWidth - 2 - ofsetX * 2;

            if (blockType < 6 && symbolHeight == symbolWidth)
            {
                blockType--;
            }

            // Only cells still at 0 take a bit; function-pattern and reserved cells are stepped
            // over without using any bits.
            if (this.moduleValues[y * symbolWidth + (blockType + 1)] == 0)
            {
                this.moduleValues[y * symbolWidth + (blockType + 1)] = BinaryCharToBit(interleavedBits[count]);
                count++;
            }
            
            if (count < maxCodeWords && this.moduleValues[y * symbolWidth + blockType] == 0)
            {
                this.moduleValues[y * symbolWidth + blockType] = BinaryCharToBit(interleavedBits[count]);
                count++;
            }

            if (modeX != 0)
            {
                y--;
            }
            else
            {
                y++;
            }

            // Moving past the top or the bottom moves to the next pair on the left and reverses
            // direction, which gives the zig-zag path.
            if (y == -1)
            {
                ofsetX++;
                y = 0;
                modeX = 0;
            }

            if (y == symbolHeight)
            {
                ofsetX++;
                y = symbolHeight - 1;
                modeX = 1;
            }
        }

        //apply data mask
        for (i = 0; i < symbolHeight; i++)
        {
            for (j = 0; j < symbolWidth; j++)
            {
                // Only data cells (value 0 or 1) are masked. A cell flips when (i/2 + j/3) is
                // even, using integer division: row 1, column 2 gives 0 and flips, while row 2,
                // column 0 gives 1 and stays.
                if (this.moduleValues[i * symbolWidth + j] == 1 || this.moduleValues[i * symbolWidth + j] == 0)
                {
                    if (((i / 2) + (j / 3)) % 2 == 0)
                    {
                        if (this.moduleValues[i * symbolWidth + j] == 1)
                        {
                            this.moduleValues[i * symbolWidth + j] = 0;
                        }
                        else 
                        {
                            this.moduleValues[i * symbolWidth + j] = 1;
                        }
                    }
                }
            }
        }
        
        // Each format table holds 32 entries for M followed by 32 for H, so level H moves the
        // index by 32.
        if (qec == 1)
        {
            pos += 32;
        }
        int formatIndicatorLeft = formatInfoLeft[pos - 1];
        int formatIndicatorRight = formatInfoRight[pos - 1];

        //set format information near the finder pattern and the finder sub pattern
        for (i = 0; i < 5; i++)
        {
            for (j = 0; j < 3; j++)
            {
                // Bit j*5+i goes to row i+1, column j+8 on the left; bit 7 lands at row 3, column
                // 9. These writes replace the 64 reservations after masking, so format bits are
                // never masked.
                this.moduleValues[symbolWidth * (i + 1) + j + 8] = formatIndicatorLeft >> (j * 5 + i) & 0x1;
                this.moduleValues[symbolWidth * (symbolHeight - 6) + symbolWidth * i + j + (symbolWidth - 8)] = formatIndicatorRight >> (j * 5 + i) & 0x1;
            }
        }

        // Bits 15–17 fill the extra cells in column 11, rows 1–3, and on the other side row h-6,
        // columns w-5..w-3.
        this.moduleValues[symbolWidth + 11] = formatIndicatorLeft >> 15 & 0x1;
        this.moduleValues[symbolWidth * 2 + 11] = formatIndicatorLeft >> 16 & 0x1;
        this.moduleValues[symbolWidth * 3 + 11] = formatIndicatorLeft >> 17 & 0x1;

        this.moduleValues[symbolWidth * (symbolHeight - 6) + (symbolWidth - 5)] = formatIndicatorRight >> 15 & 0x1;
        this.moduleValues[symbolWidth * (symbolHeight - 6) + (symbolWidth - 4)] = formatIndicatorRight >> 16 & 0x1;
        this.moduleValues[symbolWidth * (symbolHeight - 6) + (symbolWidth - 3)] = formatIndicatorRight >> 17 & 0x1;
    }

    private string GetCodewordBits()
    {
        // Concatenates the interleaved codewords 8 characters each, so the string has
        // TotalCodewords*8 characters, exactly what the placement loop consumes.
        StringBuilder sb = new StringBuilder();
        
        int lCount = this.errorCorrectionCodewords.Length;
        for (int i2 = 0; i2 < lCount; i2++)
        {
            sb.Append(this.ToBinaryString(this.errorCorrectionCodewords[i2], 8));
        }

        return sb.ToString();
    }

    /// <summary>
    /// Returns the character count indicator length for the supplied version and segment type
    /// </summary>
    private int GetCharCountBits(int pos, int segType)
    {            
        // A version below 1 returns -1. Segment type 2 is numeric, 1 alphanumeric and 3 byte; any
        // other type reads the Kanji table.
        if (pos < 1)
        {
            return -1;
        }

        //Numeric
        if (segType == 2)
        {
            return this.numericCountBits[pos - 1];
        }
        //Alphanumeric
        if (segType == 1)
        {
            return this.alphanumericCountBits[pos - 1];
        }
        //Byte
        if (segType == 3)
        {
            return this.byteCountBits[pos - 1];
        }
        //Kanji
        return this.kanjiCountBits[pos - 1];
    }

    /// <summary>
    /// returns the segType (Numeric, AlphaNumeric, Byte or Kanji) for the character at the supplied index
    /// </summary>
    /// <returns></returns>
    private int SelectMode(int i)
    {
        // Returns 1 alphanumeric, 2 numeric, 3 byte or 4 Kanji for the character at i, based on
        // the current segment type. With no segment (-1), non-alphanumeric gives byte, then Kanji,
        // then alphanumeric symbols, else numeric. Switches away from a current segment need
        // evidence: from byte, 11 alphanumeric symbols or 6 digits ahead; from alphanumeric, 13
        // digits ahead.
        int b = this.encodedData[i];

        //no segment yet
        if (-1 == this.lastSegmentIndex)
        {
            if (this.IsNonAlphanumeric(b))
            {
                return 3;
            }
            else if (this.IsKanji(b))
            {
                return 4;
            }
            else if (this.IsAlphanumericSymbol(b))
            {
                return 1;
            }

            return 2;
        }
        //byte encoding
        else if (3 == this.lastSegmentIndex)
        {                
            if (this.IsKanji(b))
            {
                return 4;
            }
            else if (this.HasAlphanumericRun(i))
            {
                return 1;
            }
            else if (this.HasShortNumericRun(i))
            {
                return 2;                    
            }

            return 3;
        }
        //alphanumeric encoding
        else if (1 == this.lastSegmentIndex)
        {                
            if (this.IsKanji(b))
            {
                return 4;                    
            }
            else if (this.IsNonAlphanumeric(b))
            {
                return 3;
            }                
            else if (this.HasLongNumericRun(i))
            {
                return 2;                    
            }
            
            return 1;
        }
        //Kanji encoding
        else if (4 == this.lastSegmentIndex)
        {
            // From Kanji, a non-alphanumeric value goes to byte, an alphanumeric symbol or FNC1 to
            // alphanumeric, and a digit to numeric; anything else falls back to byte.
            if (this.IsNonAlphanumeric(b))
            {
                return 3;
            }
            else if (this.IsAlphanumericSymbol(b) || b == Fnc1Marker)
            {
                return 1;
            }
            else if (this.IsDigit(b))
            {
                return 2;
            }

            return 3;
        }

        // Reached from a numeric segment or any other type value: Kanji first, then byte, then
        // alphanumeric (FNC1 included), else staying numeric.
        if (this.IsKanji(b))
        {
            return 4;
        }
        else if (this.IsNonAlphanumeric(b))
        {
            return 3;
        }
        else if (this.IsAlphanumericSymbol(b) || b == Fnc1Marker)
        {
            return 1;
        }

        return 2;
    }

    private bool HasAlphanumericRun(int i)
    {
        // Counts alphanumeric symbols from i and stops at 11, so the answer is true only when at
        // least 11 follow in a row, counting the one at i.
        int j = 0;

        int iU = this.encodedData.Length;
        int l;
        for (l = i; l < iU; l++)
        {
            if (j >= 11 || !this.IsAlphanumericSymbol(this.encodedData[l]))
            {
                break;
            }
            j++;
        }

        return j >= 11;
    }

    private bool HasShortNumericRun(int i)
    {
        return this.HasDigitRun(i, 6);
    }

    private bool HasLongNumericRun(int i)
    {
        return this.HasDigitRun(i, 13);
    }

    private bool HasDigitRun(int i, int j)
    {
        // Counts consecutive digits starting at i, stopping at j. For "1234567A" from 0, j = 6 is
        // true and j = 13 is false.
        int j3A = 0;
        int k = this.encodedData.Length;
        int l;
        for (l = i; l < k; l++)
        {
            if (j3A >= j || !this.IsDigit(this.encodedData[l]))
            {
                break;
            }
            j3A++;
        }

        return j3A >= j;
    }

    /// <summary>
    /// Returns the total bits of the supplied version
    /// </summary>
    private int GetSymbolBits(int versionIndex)
    {
        // Versions outside 1..32 throw ArgumentOutOfRangeException with a looked-up message; valid
        // versions read symbolBits at versionIndex-1.
        if (versionIndex < 1 || versionIndex > 32)
        {
            throw new ArgumentOutOfRangeException(ResourceStrings.LookupString(641614582));
        }

        return this.symbolBits[versionIndex - 1];
    }

    /// <summary>
    /// Returns the number of data codewords of the supplied version and error correction level
    /// </summary>
    private int GetDataCodewordCount(int versionIndex, int errorCorrectionLevel)
    {
        // Level 1 reads row 0 of the ECC tables, any other level row 1. Version 1 gives 104/8 = 13
        // codewords, minus 7*1 for level 1 (6 data codewords, 48 bits) or 10*1 otherwise (3, 24
        // bits). Version 16 at level 1 gives 132 - 24*2 = 84, or 672 bits.
        int row = errorCorrectionLevel == 1 ? 0 : 1;
        return GetSymbolBits(versionIndex) / 8 - eccCodewordsPerBlock[row, versionIndex] * eccBlockCount[row, versionIndex];
    }

    /// <summary>
    /// Returns the length in bits of the ECI designator for the supplied value
    /// </summary>
    private int GetEciDesignatorBits(int value)
    {
        // Matches the designator widths the builders write: '0' with 7 bits, '10' with 14 bits, or
        // '110' with 21 bits.
        if (value <= 127)
        {
            return 8;
        }

        if (value <= 16383)
        {
            return 16;
        }

        return 24;
    }

    /// <summary>
    /// Looks up optimal version for the supplied input, passing error correction level
    /// </summary>
    /// <param name="inputData"></param>
    /// <param name="inputEncodingECC"></param>
    /// <param name="indexECC"></param>
    /// <returns></returns>
    internal List<EncodingSegment> OptimizeSegments(int[] inputData, int inputEncodingECC, out int indexECC)
    {            
        // Tries versions in ascending total-bit order. For each one it computes a mode path,
        // groups it into segments and measures it with EncodingSegment.blo. It returns the first
        // list that fits the data capacity, with that version in indexECC, and throws once the
        // largest version fails.
        indexECC = -1;

        int[] versionsBySize;
        int i, j;
        
        int ii;
        System.Collections.Generic.List<EncodingSegment> SegmentList;
        string ucErrorString;

        int maxQRCodeVersion = 32;
        int iQRCodeVersion;
        // The clone keeps symbolBits untouched; the pairwise swap sort orders the sizes ascending.
        versionsBySize = (int[])symbolBits.Clone();

        //sort the symbol sizes
        for (i = 0; i < versionsBySize.Length - 1; i++)
        {
            for (j = i + 1; j < versionsBySize.Length; j++)
            {
                if (versionsBySize[i] > versionsBySize[j])
                {
                    int tValue1 = versionsBySize[i];
                    versionsBySize[i] = versionsBySize[j];
                    versionsBySize[j] = tValue1;
                }
            }
        }

        //map each size to its version index
        for (i = 0; i < versionsBySize.Length; i++)
        {
            // All 32 totals in symbolBits differ, so each sorted size maps back to one version.
            // The order starts 104 (version 1), 122 (version 11), 170 (version 6), 171 (version
            // 2).
            for (j = 0; j < symbolBits.Length; j++)
            {
                if (versionsBySize[i] == symbolBits[j])
                {
                    versionsBySize[i] = j + 1;
                    break;
                }
            }
        }

        SegmentList = null;

        for (ii = 0; ii < versionsBySize.Length; ii++)
        {
            iQRCodeVersion = versionsBySize[ii];

            //set the modes used to encode each character
            SymbolSpec[] modePath = ComputeModePath(inputData, iQRCodeVersion);

            SegmentList = BuildSegments(inputData, modePath);

            int iDataBits = GetDataCodewordCount(iQRCodeVersion, inputEncodingECC) * 8;

            //get data length
            int numEncodedBits = EncodingSegment.blo(SegmentList, iQRCodeVersion);

            // A result of -1 from blo is treated as not fitting, like a bit count over the
            // capacity.
            if (numEncodedBits != -1 && numEncodedBits <= iDataBits)
            {
                indexECC = iQRCodeVersion;
                return SegmentList;
            }
            else
            {
                //no need to search beyond the largest version
                if (iQRCodeVersion >= maxQRCodeVersion)
                {
                    ucErrorString = ResourceStrings.LookupString(641614544);
                    if (numEncodedBits != -1)
                    {
                        ucErrorString = ResourceStrings.LookupString(641614543) + numEncodedBits.ToString() + ResourceStrings.LookupString(641613877) + iDataBits.ToString() + ResourceStrings.LookupString(641614360);
                    }
                    throw new Exception(ucErrorString);
                }
            }
        }
        throw new Exception();
    }

    /// <summary>
    /// Dynamic programming over characters, in units of one sixth of a bit, so fractional
    /// per-character costs stay integral. Byte costs 48 (8 bits), alphanumeric 33 (5.5), numeric 20
    /// (10/3) and Kanji 78 (13). ECI costs its designator bits and a leading FNC1 costs nothing.
    /// Each state is "next character encoded in this choice", and parent stores the choice it came
    /// from.
    /// </summary>
    private SymbolSpec[] ComputeModePath(int[] data, int num)
    {
        //mode selector array
        SymbolSpec[] choices = new SymbolSpec[] { SymbolSpec.Full3, SymbolSpec.Full2, SymbolSpec.Full1, SymbolSpec.Full4, SymbolSpec.Full7, SymbolSpec.Full5 };

        int choiceCount = choices.Length;
        int i, j, k;

        //header bits of each mode
        int[] choice_total = new int[choiceCount];

        //count the base number of bits for each new block of encoded data
        for (i = 0; i < choiceCount; i++)
        {
            // The cost of starting a segment is the 3-bit indicator plus GetSymbolWidth for this
            // version, scaled by 6.
            choice_total[i] = (3 + choices[i].GetSymbolWidth(num)) * 6;
        }

        //best previous mode for each character and mode
        SymbolSpec[,] parent = new SymbolSpec[data.Length, choiceCount];
        // Before any character, each choice costs only its start-up header.
        int[] select_total = (int[])choice_total.Clone();

        int numXky;

        //select the best plan found so far to encode each character (dynamic programming)
        for (i = 0; i < data.Length; i++)
        {
            int lA = data[i];
            //number of encoded bits for each mode
            int[] total = new int[choiceCount];

            // A choice is available for a character only when its cost is set here; parent stays
            // null for choices that cannot encode it.
            if (lA != Fnc1Marker && lA != EciMarker)
            {
                total[0] = select_total[0] + 48;
                parent[i, 0] = choices[0];
            }

            if (IsAlphanumeric(lA) || (lA == Fnc1Marker && i > 0))
            {
                total[1] = select_total[1] + 33;
                parent[i, 1] = choices[1];
            }

            if (IsDigit(lA))
            {
                total[2] = select_total[2] + 20;
                parent[i, 2] = choices[2];
            }
            if (IsKanji(lA))
            {
                total[3] = select_total[3] + 78;
                parent[i, 3] = choices[3];
            }

            if (lA == EciMarker)
            {
                total[4] = select_total[4] + GetEciDesignatorBits(segmentLengths[i]) * 6;
                parent[i, 4] = choices[4];
            }
            if (lA == Fnc1Marker && i == 0)
            {
                total[5] = select_total[5];
                parent[i, 5] = choices[5];
            }

            //consider switching from every mode to every other mode
            for (j = 0; j < choiceCount; j++)
            {
                for (k = 0; k < choiceCount; k++)
                {
                    // Switching from k to j rounds k's cost up to a whole bit and adds j's header;
                    // 100 sixths round to 102. A switch replaces j only when cheaper, or when j
                    // could not encode the character at all.
                    numXky = (total[k] + 5) / 6 * 6 + choice_total[j];
                    if (parent[i, k] != null)
                    {
                        if (parent[i, j] == null || numXky < total[j])
                        {
                            total[j] = numXky;
                            parent[i, j] = choices[k];
                        }
                    }
                }
            }

            select_total = total;
        }

        //Find most efficient way to encode
        SymbolSpec select_final = null;
        int input = 0;

        //select_final will contain the mode with the least bits
        for (i = 0; i < choiceCount; i++)
        {
            // Picks the cheapest final state; on a tie the earlier entry in choices is kept, byte
            // first.
            if (select_final == null || select_total[i] < input)
            {
                input = select_total[i];
                select_final = choices[i];
            }
        }

        //Perform the back-trace from the end to find the optimal mode path
        SymbolSpec[] modePath = new SymbolSpec[data.Length];
        // Walks back from the last character, following parent from the current choice to recover
        // each character's mode.
        for (j = modePath.Length - 1; j >= 0; j--)
        {
            for (i = 0; i < choiceCount; i++)
            {
                if (choices[i] == select_final)
                {
                    select_final = parent[j, i];
                    modePath[j] = select_final;
                    break;
                }
            }
        }

        return modePath;
    }

    /// <summary>
    /// Groups consecutive characters with the same mode into segments
    /// </summary>
    /// <param name="data"></param>
    /// <param name="modePath"></param>
    private System.Collections.Generic.List<EncodingSegment> BuildSegments(int[] data, SymbolSpec[] modePath)
    {
        int num, segBegin, i;

        // Empty input throws ArgumentOutOfRangeException with a looked-up message, since
        // modePath[0] is read next.
        if (data.Length == 0)
        {
            System.ArgumentOutOfRangeException exception = new System.ArgumentOutOfRangeException(ResourceStrings.LookupString(641614455));
            throw exception;
        }

        System.Collections.Generic.List<EncodingSegment> segs = new System.Collections.Generic.List<EncodingSegment>();
        SymbolSpec CUR_ENC = modePath[0];	//mode of the first character
        segBegin = 0;
        // i runs up to data.Length so the last run is flushed too. A path N, N, N, A, A yields a
        // 3-character segment and then a 2-character one.
        for (i = 1; i <= data.Length; i++)
        {
            num = i - segBegin;

            //check for a change of mode (or the end of the data)
            if (i >= data.Length || modePath[i] != CUR_ENC)
            {
                //numeric
                if (CUR_ENC == SymbolSpec.Full3)
                {
                    // Full3 runs become blf segments, Full1 blh, Full2 bli and Full4 blg, each
                    // given the run length num.
                    segs.Add(EncodingSegment.blf(num));
                }
                else if (CUR_ENC == SymbolSpec.Full1)
                {
                    segs.Add(EncodingSegment.blh(num));
                }
                else if (CUR_ENC == SymbolSpec.Full2)
                {
                    segs.Add(EncodingSegment.bli(num));
                }
                else if (CUR_ENC == SymbolSpec.Full4)
                {
                    segs.Add(EncodingSegment.blg(num));
                }
                //ECI
                else if (CUR_ENC == SymbolSpec.Full7)
                {
                    segs.Add(EncodingSegment.blj(segmentLengths[i]));
                }
                //FNC1
                else if (CUR_ENC == SymbolSpec.Full5)
                {
                    // A Full5 run is emitted through blk with no length, matching the single
                    // marker that BuildOptimizedSegments consumes for it.
                    segs.Add(EncodingSegment.blk());
                }

                if (i >= data.Length)
                {
                    return segs;
                }

                CUR_ENC = modePath[i];
                segBegin = i;
            }
        }

        return segs;
    }
}
