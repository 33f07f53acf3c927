/*
 * Turns the barcode text into a Data Matrix symbol and emits its dark modules as rectangles.
 * CreateBars checks the text and calls BuildModules, which runs EncodeData. ParseInput turns
 * characters and tilde escapes into a value array, and EncodeData adds header codewords for
 * structured append, macro or FNC1. EncodeCodewords then packs the values into data codewords,
 * with SelectMode choosing among ASCII, C40, Text, X12, EDIFACT and Base 256, and a size is picked
 * from SymbolTable. Padding and Reed-Solomon codewords follow, PlaceModules and MapCodewordBits
 * place each bit, and the finder and alignment patterns are drawn into matrix before BuildModules
 * renders it. The steps hand results to each other through instance fields such as inputData,
 * dataCodewords, formatIndex, dataStartIndex and moduleBits, so they must run in this order.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Neodynamic.SDK.BarcodeCore
{
	/// <summary>
	/// Generator for one symbol. Format, encoding, escape handling, structured append and text
	/// encoding are set through the Get/Set pairs before CreateBars runs.
	/// </summary>
	internal class DataMatrixBarcode : BarcodeBase3
	{

		/// <summary>
		/// Requested mode. Auto lets SelectMode switch modes during encoding; any other value
		/// latches that mode once at the start and disables switching. EncodeCodewords overwrites
		/// it with Ascii when the text holds a ~7 serial number.
		/// </summary>
		DataMatrixEncoding encoding;
		/// <summary>
		/// When true, ParseInput interprets '~' followed by 1, d, h, 3, 5, 6, 7 or '~'. When false
		/// every character is encoded literally.
		/// </summary>
		bool escapeSequences;
		/// <summary>
		/// Final codeword stream: data codewords followed by interleaved Reed-Solomon codewords.
		/// MapCodewordBits reads it by 0-based index and keys the bits by index plus one.
		/// </summary>
		internal int[] Codewords;
		/// <summary>
		/// Size of the data area without finder and alignment modules, taken from SymbolTable
		/// columns 5 and 6. PlaceModules and PlaceBit wrap coordinates against these two values.
		/// </summary>
		int mappingColumns;
		int mappingRows;
		/// <summary>
		/// Full symbol size including the finder and alignment patterns, from SymbolTable columns 0
		/// and 1; BuildModules iterates over these.
		/// </summary>
		protected int SymbolColumns;
		protected int SymbolRows;
		/// <summary>
		/// Flat mappingRows × mappingColumns array. 0 marks a cell PlaceModules has not filled yet
		/// and 1 marks the fixed dark corner fill. Any other value is 10 × codeword number + bit
		/// number, so 23 is bit 3 of codeword 2.
		/// </summary>
		int[] modulePlacement;
		/// <summary>
		/// Complete module grid indexed [row, col]; nonzero entries are drawn dark.
		/// </summary>
		int[,] matrix;
		/// <summary>
		/// Output of ParseInput: byte values from the text encoding, plus 1001 for an FNC1 escape
		/// and 1002 for a serial number escape, plus single values from ~d, ~h, ~3, ~5 and ~6.
		/// </summary>
		int[] inputData;
		/// <summary>
		/// Count of leading inputData values that EncodeData has already emitted as header
		/// codewords. EncodeCodewords starts reading at this index so those values are not encoded
		/// twice.
		/// </summary>
		int dataStartIndex;
		/// <summary>
		/// Vertical offset where BuildModules starts drawing; it grows by moduleSize for each row
		/// drawn.
		/// </summary>
		double currentY;
		/// <summary>
		/// Left edge of the last dark module drawn.
		/// </summary>
		double currentX;
		/// <summary>
		/// Width and height of one module in the units of the drawn rectangles; the constructor
		/// sets it to 1/48.
		/// </summary>
		double moduleSize;
		/// <summary>
		/// When true, SelectSymbol may pick rectangular rows of SymbolTable. EncodeData sets it for
		/// AutoDMRE, whose table rows are all rectangular.
		/// </summary>
		public bool AllowRectangular;

		/// <summary>
		/// SelectMode reads this to give the active mode zero switching cost.
		/// </summary>
		int currentMode = 1; //1..ascii, 2..c40, 3..text, 4..base-256, 5..x12, 6..edifact

		/// <summary>
		/// Maps the inputData index of each 1002 marker to the six-digit number parsed from its ~7
		/// escape. EncodeCodewords looks the number up when it reaches that index.
		/// </summary>
		Dictionary<int, long> serialNumbers = new Dictionary<int, long>();

		/// <summary>
		/// -1 means Auto (rows 0 to 29) and -2 means AutoDMRE (rows from 30). Any other value is a
		/// SymbolTable row equal to the DataMatrixFormat value minus 2. EncodeData replaces -1 and
		/// -2 with the row it selects.
		/// </summary>
		int formatIndex = -1;
		/// <summary>
		/// 1-based position of this symbol within a structured append sequence; it is used only
		/// when structuredAppendCount is above 1.
		/// </summary>
		int structuredAppendIndex = -1;
		/// <summary>
		/// Number of symbols in the sequence. Values of 1 or less, including the default -1,
		/// disable the structured append header and allow the ~3, ~5 and ~6 escapes.
		/// </summary>
		int structuredAppendCount = -1;
		/// <summary>
		/// Up to six digits. EncodeData left-pads it with zeros to six and splits it into two
		/// three-digit numbers that must each lie in 1..254.
		/// </summary>
		string fileId = ResourceStrings.LookupString(641604464);

		/// <summary>
		/// Codewords in symbol order: header codewords from EncodeData, then those from
		/// EncodeCodewords, then padding.
		/// </summary>
		List<int> dataCodewords = new List<int>();

		/// <summary>
		/// Bit value of every codeword bit, keyed the same way as modulePlacement entries so a
		/// placement cell can be looked up directly.
		/// </summary>
		Dictionary<int, bool> moduleBits = new Dictionary<int, bool>();

		/// <summary>
		/// Encoding ParseInput uses to turn each text character into bytes; SetEncodingName
		/// replaces it.
		/// </summary>
		Encoding textEncoding = Encoding.GetEncoding(ResourceStrings.LookupString(641613732));
		string encodingName = ResourceStrings.LookupString(641613732);

		public DataMatrixBarcode()
		{
			moduleSize = 0.020833333333333332;
			currentX = 0d;
		}

		/// <summary>
		/// One row per symbol size, with the fields named by the column header. Rows 0 to 29 are
		/// the standard sizes, including rectangular ones such as 8×18, and rows 30 onward are the
		/// DMRE sizes flagged by 1 in the last column. Within each group the data capacity in
		/// column 7 never decreases, so SelectSymbol's first match is the smallest fit. The mapping
		/// size is region size times regions per side: for 32×32, regions of 14 in a 2×2 layout
		/// give a 28×28 area, plus two border modules per region gives 32.
		/// </summary>
		private static readonly short[,] SymbolTable = new short[,]
		{
			//sizeR, sizeC, regionR, regionC, regions, mapR, mapC, dataCW, errCW, blockDataCW, blockErrCW, blocks, dmre
			{10,	10,		8,		8,		1,		    8,		8,		3,		5,		3,		5,		1,		0},
			{12,	12,		10,		10,		1,		    10,		10,		5,		7,		5,		7,		1,		0},
			{8,		18,		6,		16,		1,		    6,		16,		5,		7,		5,		7,		1,		0},
			{14,	14,		12,		12,		1,		    12,		12,		8,		10,		8,		10,		1,		0},
			{8,		32,		6,		14,		2,		    6,		28,		10,		11,		10,		11,		1,		0},
			{16,	16,		14,		14,		1,		    14,		14,		12,		12,		12,		12,		1,		0},
			{12,	26,		10,		24,		1,		    10,		24,		16,		14,		16,		14,		1,		0},
			{18,	18,		16,		16,		1,		    16,		16,		18,		14,		18,		14,		1,		0},
			{20,	20,		18,		18,		1,		    18,		18,		22,		18,		22,		18,		1,		0},
			{12,	36,		10,		16,		2,		    10,		32,		22,		18,		22,		18,		1,		0},
			{22,	22,		20,		20,		1,		    20,		20,		30,		20,		30,		20,		1,		0},
			{16,	36,		14,		16,		2,		    14,		32,		32,		24,		32,		24,		1,		0},
			{24,	24,		22,		22,		1,		    22,		22,		36,		24,		36,		24,		1,		0},
			{26,	26,		24,		24,		1,		    24,		24,		44,		28,		44,		28,		1,		0},
			{16,	48,		14,		22,		2,		    14,		44,		49,		28,		49,		28,		1,		0},
			{32,	32,		14,		14,		4,		    28,		28,		62,		36,		62,		36,		1,		0},
			{36,	36,		16,		16,		4,		    32,		32,		86,		42,		86,		42,		1,		0},
			{40,	40,		18,		18,		4,		    36,		36,		114,	48,		114,	48,		1,		0},
			{44,	44,		20,		20,		4,		    40,		40,		144,	56,		144,	56,		1,		0},
			{48,	48,		22,		22,		4,		    44,		44,		174,	68,		174,	68,		1,		0},
			{52,	52,		24,		24,		4,		    48,		48,		204,	84,		102,	42,		2,		0},
			{64,	64,		14,		14,		16,		    56,		56,		280,	112,	140,	56,		2,		0},
			{72,	72,		16,		16,		16,		    64,		64,		368,	144,	92,		36,		4,		0},
			{80,	80,		18,		18,		16,		    72,		72,		456,	192,	114,	48,		4,		0},
			{88,	88,		20,		20,		16,		    80,		80,		576,	224,	144,	56,		4,		0},
			{96,	96,		22,		22,		16,		    88,		88,		696,	272,	174,	68,		4,		0},
			{104,	104,	24,		24,		16,		    96,		96,		816,	336,	136,	56,		6,		0},
			{120,	120,	18,		18,		36,		    108,	108,	1050,	408,	175,	68,		6,		0},
			{132,	132,	20,		20,		36,		    120,	120,	1304,	496,	163,	62,		8,		0},
			{144,	144,	22,		22,		36,		    132,	132,	1558,	620,	156,	62,		10,		0},

			//DMRE symbols
			{8,		48,		6,		22,		2,		    6,		44,		18,		15,		18,		15,		1,		1},
			{8,		64,		6,		14,		4,		    6,		56,		24,		18,		24,		18,		1,		1},
			{12,	64,		10,		14,		4,		    10,		56,		43,		27,		43,		27,		1,		1},
			{24,	32,		22,		14,		2,		    22,		28,		49,		28,		49,		28,		1,		1},
			{26,	32,		24,		14,		2,		    24,		28,		52,		32,		52,		32,		1,		1},
			{24,	36,		22,		16,		2,		    22,		32,		55,		33,		55,		33,		1,		1},
			{16,	64,		14,		14,		4,		    14,		56,		62,		36,		62,		36,		1,		1},
			{26,	40,		24,		18,		2,		    24,		36,		70,		38,		70,		38,		1,		1},
			{24,	48,		22,		22,		2,		    22,		44,		80,		41,		80,		41,		1,		1},
			{26,	48,		24,		22,		2,		    24,		44,		90,		42,		90,		42,		1,		1},
			{24,	64,		22,		14,		4,		    22,		56,		108,	46,		108,	46,		1,		1},
			{26,	64,		24,		14,		4,		    24,		56,		118,	50,		118,	50,		1,		1}
		};

		/// <summary>
		/// Pattern the whole text must match in CreateBars before encoding starts.
		/// </summary>
		static string validCharacters = ResourceStrings.LookupString(641609746);

		public double GetModuleSize()
		{
			return this.moduleSize;
		}

		public void SetModuleSize(double value)
		{
			this.moduleSize = value;
		}

		/// <summary>
		/// Reverses SetFormat: -1 and -2 map back to Auto and AutoDMRE, and any row index maps to
		/// index plus 2.
		/// </summary>
		public DataMatrixFormat GetFormat()
		{
			if (formatIndex == -1)
			{
				return DataMatrixFormat.Auto;
			}
			if (formatIndex == -2)
			{
				return DataMatrixFormat.AutoDMRE;
			}
			return (DataMatrixFormat)(formatIndex + 2);
		}

		/// <summary>
		/// Stores the format as a SymbolTable row by subtracting 2 from the enum value; Auto and
		/// AutoDMRE become the -1 and -2 sentinels.
		/// </summary>
		public void SetFormat(DataMatrixFormat value)
		{
			if (value == DataMatrixFormat.Auto)
			{
				formatIndex = -1;
				return;
			}
			if (value == DataMatrixFormat.AutoDMRE)
			{
				formatIndex = -2;
				return;
			}
			formatIndex = (int)value - 2;
		}

		public DataMatrixEncoding GetEncoding()
		{
			return this.encoding;
		}

		public void SetEncoding(DataMatrixEncoding value)
		{
			this.encoding = value;
		}

		public bool GetEscapeSequences()
		{
			return this.escapeSequences;
		}

		public void SetEscapeSequences(bool value)
		{
			this.escapeSequences = value;
		}

		public int GetStructuredAppendIndex()
		{
			return this.structuredAppendIndex;
		}

		public void SetStructuredAppendIndex(int value)
		{
			this.structuredAppendIndex = value;
		}

		public int GetStructuredAppendCount()
		{
			return this.structuredAppendCount;
		}

		public void SetStructuredAppendCount(int value)
		{
			this.structuredAppendCount = value;
		}

		public string GetFileId()
		{
			return this.fileId;
		}

		public void SetFileId(string value)
		{
			this.fileId = value;
		}

		public string GetEncodingName()
		{
			return this.encodingName;
		}

		/// <summary>
		/// Resolves the encoding first by name, then by the value read as a code page number, and
		/// finally by the default encoding name. encodingName keeps the argument even when a
		/// fallback is used.
		/// </summary>
		public void SetEncodingName(string value)
		{
			this.encodingName = value;
			try
			{
				textEncoding = Encoding.GetEncoding(value);
			}
			catch
			{
				try
				{
					textEncoding = Encoding.GetEncoding(int.Parse(value));
				}
				catch
				{
					textEncoding = Encoding.GetEncoding(ResourceStrings.LookupString(641613732));
				}
			}
		}

		/// <summary>
		/// Rejects empty text with error 10000 and text that fails validCharacters with 11000, then
		/// lets the base class run before the modules are built.
		/// </summary>
		internal override void CreateBars()
		{
			if (this.GetText() == null || this.GetText().Length == 0)
			{
				throw new BarcodeException(10000);
			}

			if (!BarcodeBase3.MatchesPattern(this.GetText(), validCharacters))
			{
				throw new BarcodeException(11000);
			}

			base.CreateBars();

			this.BuildModules();
		}

		/// <summary>
		/// Encodes the data, then emits one rectangle per dark cell of matrix in row-major order.
		/// With zero bearing each module is a plain square at (col × moduleSize, start + row ×
		/// moduleSize). Otherwise the second loop grows modules so they overlap their dark
		/// neighbours.
		/// </summary>
		protected virtual void BuildModules()
		{
			this.EncodeData();

			double x = 0d;
			// y is captured before the loops, so rows are placed from this fixed origin while
			// currentY only advances to record the total height.
			double y = currentY;
			int row;
			int col;

			if (this.GetBearing() == 0d)
			{
				for (row = 0; row < SymbolRows; row++)
				{
					for (col = 0; col < SymbolColumns; col++)
					{
						if (matrix[row, col] != 0)
						{
							this.AddSolidRect(x + moduleSize * col, y + moduleSize * row, moduleSize);
							currentX = x + moduleSize * col;
						}
					}
					currentY += moduleSize;
				}
				return;
			}

			// The whole symbol is shifted down by bearing, so a module grown upward by bearing
			// keeps its top at the unshifted row position.
			double bearing = this.GetBearing();
			y += bearing;

			int above = 0;
			int right = 0;
			int aboveRight = 0;

			for (row = 0; row < SymbolRows; row++)
			{
				for (col = 0; col < SymbolColumns; col++)
				{
					if (matrix[row, col] != 0)
					{
						// Neighbours outside the grid count as light.
						above = row > 0 ? matrix[row - 1, col] : 0;
						right = col < SymbolColumns - 1 ? matrix[row, col + 1] : 0;
						aboveRight = (row > 0 && col < SymbolColumns - 1) ? matrix[row - 1, col + 1] : 0;

						double left = x + moduleSize * col;
						double top = y + moduleSize * row;

						// Light above and to the right: the module grows by bearing both upward
						// and rightward. With moduleSize 1, bearing 0.1 and start 0, the top-left
						// module gives a box at (0, 0) of size 1.1 × 1.1.
						if (above == 0 && right == 0)
						{
							bars.bes().Add(new BoundingBox(left, top - bearing, moduleSize + bearing, moduleSize + bearing));
						}
						else if (above == 0 && right != 0)
						{
							// Only the right neighbour is dark: the module grows upward and keeps
							// its width, since the neighbour covers the right seam.
							bars.bes().Add(new BoundingBox(left, top - bearing, moduleSize, moduleSize + bearing));
						}
						else if (above != 0 && right == 0)
						{
							// Only the upper neighbour is dark: the module grows rightward and
							// keeps its height.
							bars.bes().Add(new BoundingBox(left, top, moduleSize + bearing, moduleSize));
						}
						else if (aboveRight == 0)
						{
							// Above and right are dark but the diagonal cell is light. The module
							// grows right, and a second box of width |bearing| is placed just
							// right of it, raised by bearing.
							bars.bes().Add(new BoundingBox(left, top, moduleSize + bearing, moduleSize));
							bars.bes().Add(new BoundingBox(left + moduleSize + bearing, top - bearing, Math.Abs(bearing), moduleSize + bearing));
						}
						else
						{
							// All three neighbours are dark, so the plain module is enough.
							bars.bes().Add(new BoundingBox(left, top, moduleSize, moduleSize));
						}
						currentX = left;
					}
				}
				currentY += moduleSize;
			}
		}

		/// <summary>
		/// Converts the text to inputData one character at a time, and each ordinary character
		/// becomes the bytes textEncoding gives for it. Escapes are read only when escapeSequences
		/// is set and the '~' is not the last character. A trailing '~', or one followed by an
		/// unlisted character, is encoded as itself and the next character is processed normally.
		/// Example: "~1AB" gives [1001, 65, 66].
		/// </summary>
		void ParseInput(string input)
		{
			if (string.IsNullOrEmpty(input))
			{
				throw new BarcodeException(10000);
			}

			List<int> values = new List<int>();
			int length = input.Length;

			for (int i = 0; i < length; i++)
			{
				if (escapeSequences && input[i] == '~' && i + 1 < length)
				{
					if (input[i + 1] == '1')
					{
						//Adds an FNC1 code 
						values.Add(1001);
						// Skips the character after '~' as well.
						i++;
					}
					else if (input[i + 1] == 'd')
					{
						//Adds ECI Code 
						if (i + 4 < length && this.IsDigit(input[i + 2]) && this.IsDigit(input[i + 3]) && this.IsDigit(input[i + 4]))
						{
							// The three digits are parsed with byte.Parse, so 000 to 255 become
							// one value. 256 to 999 overflow and, like fewer than three digits,
							// are reported as error 14002.
							try
							{
								int eciValue = byte.Parse(input.Substring(i + 2, 3));
								values.Add(eciValue);
							}
							catch
							{
								throw new BarcodeException(14002, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14002]);
							}
							i += 4;
							continue;
						}
						throw new BarcodeException(14002, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14002]);
					}
					else if (input[i + 1] == 'h')
					{
						// Needs two characters after "~h", read as hexadecimal, so "~h41" adds 65.
						// Non-hex text gives error 14003.
						if (i + 3 < length)
						{
							int hexCode;
							try
							{
								hexCode = Convert.ToInt32(input.Substring(i + 2, 2), 16);
							}
							catch
							{
								throw new BarcodeException(14003, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14003]);
							}
							if (hexCode > 255)
							{
								throw new BarcodeException(14003, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14003]);
							}

							values.Add(hexCode);
							i += 3;
							continue;
						}
						throw new BarcodeException(14003, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14003]);
					}
					else if (input[i + 1] == '3')
					{
						//Adds a Code Page 3 character
						if (values.Count == 0 && structuredAppendCount <= 1)
						{
							values.Add(234);
							i++;
						}
						else
						{
							throw new BarcodeException(14004, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14004]);
						}
					}
					else if (input[i + 1] == '5' || input[i + 1] == '6')
					{
						//Adds a Macro05/Macro06 code
						if (values.Count == 0 && structuredAppendCount <= 1)
						{
							values.Add(input[i + 1] == '5' ? 236 : 237);
							i++;
						}
						else
						{
							throw new BarcodeException(14005, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14005]);
						}
					}
					else if (input[i + 1] == '~')
					{
						//Adds ~~ character
						values.Add((byte)input[i + 1]);
						i++;
					}
					else if (input[i + 1] == '7')
					{
						// Needs exactly six digits after "~7". The 1002 marker goes into inputData
						// and the number is stored in serialNumbers under the marker's index, so
						// "~7000123" yields one value plus an entry for 123. Otherwise error 14001
						// is raised.
						if (i + 7 < length && IsDigit(input[i + 2]) && IsDigit(input[i + 3]) && IsDigit(input[i + 4]) && IsDigit(input[i + 5]) && IsDigit(input[i + 6]) && IsDigit(input[i + 7]))
						{
							//Advance Serial Product Message
							try
							{
								long serialNumber = long.Parse(input.Substring(i + 2, 6));
								values.Add(1002);
								serialNumbers.Add(values.Count - 1, serialNumber);
								i += 7;
							}
							catch
							{
								throw new BarcodeException(14001, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14001]);
							}
						}
						else
						{
							throw new BarcodeException(14001, BarcodeException.Errors[14000] + ResourceStrings.LookupString(641611837) + BarcodeException.Errors[14001]);
						}
					}
					else
					{
						// Unlisted escape: only the '~' is encoded here, and the following
						// character is handled on the next pass.
						values.AddRange(UnitConverter2.ToIntArray(textEncoding.GetBytes(input.Substring(i, 1))));
					}
				}
				else
				{
					values.AddRange(UnitConverter2.ToIntArray(textEncoding.GetBytes(input.Substring(i, 1))));
				}
			}

			inputData = values.ToArray();
		}

		/// <summary>
		/// Runs the full encoding: parsing, header codewords, mode encoding, size selection,
		/// padding, Reed-Solomon, bit placement and pattern drawing. Its results land in Codewords,
		/// SymbolRows, SymbolColumns and matrix, which BuildModules reads.
		/// </summary>
		void EncodeData()
		{
			if (this.GetFormat() == DataMatrixFormat.AutoDMRE)
			{
				// AutoDMRE rows are all rectangular, so SelectSymbol must be allowed to pick them.
				this.AllowRectangular = true;
			}

			ParseInput(GetText());

			if (inputData == null)
			{
				throw new BarcodeException(10000);
			}

			int row;
			int col;

			//Adds Structured Append symbol info
			if (structuredAppendCount > 1)
			{
				// The 1-based index minus one fills the high nibble and 17 minus the count fills
				// the low nibble. Index 2 of 3 gives "0001" and "1110", codeword 30.
				string indexBits = ToBinary(structuredAppendIndex - 1, 4, true);
				string countBits = ToBinary(17 - structuredAppendCount, 4, true);

				dataCodewords.Add(Convert.ToInt32(indexBits + countBits, 2));

				// A fileId longer than six characters contributes only its first six. Non-digit
				// characters make int.Parse throw before the range check.
				string paddedFileId = fileId.PadLeft(6, '0');

				int fileId1 = int.Parse(paddedFileId.Substring(0, 3));
				int fileId2 = int.Parse(paddedFileId.Substring(3, 3));

				// Error 20000 when either half is outside 1..254; "000255" fails on both halves.
				if (fileId1 >= 1 && fileId1 <= 254 && fileId2 >= 1 && fileId2 <= 254)
				{
					dataCodewords.Add(fileId1);
					dataCodewords.Add(fileId2);
				}
				else
				{
					throw new BarcodeException(20000);
				}
			}

			//Adds Macro or Code Page codeword
			if (inputData[0] == 236 && GetText().StartsWith(ResourceStrings.LookupString(641604453)) || inputData[0] == 237 && GetText().StartsWith(ResourceStrings.LookupString(641604462)) || inputData[0] == 234 && GetText().StartsWith(ResourceStrings.LookupString(641604439)))
			{
				// The leading value becomes its own codeword only when the text also starts with
				// the matching escape string. dataStartIndex then skips it in EncodeCodewords.
				if (inputData[0] == 236)
				{
					dataCodewords.Add(236);
				}
				else if (inputData[0] == 237)
				{
					dataCodewords.Add(237);
				}
				else
				{
					dataCodewords.Add(234);
				}

				dataStartIndex++;
			}

			// Checking index 1 as well covers an FNC1 escape that follows a leading macro or code
			// page value. The FNC1 becomes codeword 232 and EncodeCodewords skips it.
			if (inputData[0] == 1001 || (inputData.Length > 1 && inputData[1] == 1001))
			{
				//Adds GS1 FNC1
				dataCodewords.Add(232);
				dataStartIndex++;
			}

			EncodeCodewords();
			if (dataCodewords.Count == 0)
			{
				throw new BarcodeException(15000);
			}

			// For Auto and AutoDMRE the smallest fitting row is chosen. A fixed format that is too
			// small falls back to -1 and raises error 15000 rather than growing.
			if (formatIndex == -1 || formatIndex == -2)
			{
				formatIndex = this.SelectSymbol(dataCodewords.Count);
			}
			else if (dataCodewords.Count > SymbolTable[formatIndex, 7])
			{
				//data does not fit the specified format
				formatIndex = -1;
			}

			if (formatIndex == -1)
			{
				throw new BarcodeException(15000);
			}

			// Records the chosen size as a DataMatrixFormat in the properties collection under a
			// looked-up key.
			GetProperties().Add(ResourceStrings.LookupString(641604440), (DataMatrixFormat)(formatIndex + 2));

			int maxBytes = SymbolTable[formatIndex, 7];

			//Add Pad Codeword(s)
			if (maxBytes > dataCodewords.Count)
			{
				// The first pad is 129 unchanged, and each later pad is scrambled with its 1-based
				// position. For a 10×10 symbol (capacity 3) holding one data codeword, 129 goes at
				// position 2 and Randomize253(129, 3) = 129 + 195 − 254 = 70 at position 3.
				dataCodewords.Add(129);
				if (maxBytes > dataCodewords.Count)
				{
					for (int padPosition = dataCodewords.Count + 1; padPosition <= maxBytes; padPosition++)
					{
						dataCodewords.Add(Randomize253(129, padPosition));
					}
				}
			}

			// Every row of SymbolTable has error codewords, so the Reed-Solomon branch runs for
			// each size.
			int errorCount = SymbolTable[formatIndex, 8];
			Codewords = new int[maxBytes + errorCount];

			int primitivePolynomial = 301;
			if (errorCount > 0)
			{
				//Reed-Solomon error correction
				ReedSolomonEncoder rsEncoder = new ReedSolomonEncoder();
				rsEncoder.InitField(primitivePolynomial);

				int blockCount = SymbolTable[formatIndex, 11];
				int blockDataSize = SymbolTable[formatIndex, 9];
				int blockErrorSize = SymbolTable[formatIndex, 10];
				int[] errorWords = new int[errorCount];

				// Data codewords are split round-robin, so block b takes codewords b, b +
				// blockCount, and so on (GetBlockData). Each block gets its own parity, which is
				// interleaved the same way into errorWords.
				for (int block = 0; block < blockCount; block++)
				{
					// 1558 = 8 × 156 + 2 × 155, so the table's 156 holds only for blocks 0 to 7.
					if (blockCount == 10 && block >= 8)
					{
						//144x144 symbol: the last two blocks hold one data codeword less
						blockDataSize = 155;
					}

					// One slot larger than data plus parity. The interleaving loop reads this
					// block's error codewords from index blockData.Length onward.
					int[] blockBuffer = new int[blockDataSize + blockErrorSize + 1];
					int[] blockData = this.GetBlockData(block, blockCount);
					Array.Copy(blockData, blockBuffer, blockDataSize);

					// The generator is rebuilt for each block with that block's error count.
					rsEncoder.BuildGenerator(blockErrorSize, 1);
					rsEncoder.AppendParity(ref blockBuffer, blockDataSize);

					int source = blockData.Length;
					int target = block;
					// For the 144×144 symbol the error codeword slots are rotated: blocks 0 to 7
					// go to interleave slots 2 to 9, and blocks 8 and 9 to slots 0 and 1.
					if (blockCount == 10)
					{
						if (block <= 7)
						{
							target = block + 2;
						}
						else
						{
							target = block - 8;
						}
					}

					//interleave the error codewords
					for (int pos = target; pos < errorCount; pos += blockCount)
					{
						// Writes to slots target, target + blockCount, and so on. With 2 blocks,
						// block 0 fills errorWords[0, 2, 4, ...] and block 1 fills [1, 3, 5, ...].
						errorWords[pos] = blockBuffer[source];
						source++;
					}
				}

				// Data codewords, padding included, come first and the error codewords follow
				// them.
				Array.Copy(dataCodewords.ToArray(), Codewords, dataCodewords.Count);
				Array.Copy(errorWords, 0, Codewords, dataCodewords.Count, errorWords.Length);
			}

			mappingRows = SymbolTable[formatIndex, 5];
			mappingColumns = SymbolTable[formatIndex, 6];
			modulePlacement = new int[mappingRows * mappingColumns];

			// PlaceModules fills modulePlacement with codeword and bit numbers, and
			// MapCodewordBits supplies the bit values. Both must run before the copy into matrix
			// below.
			this.PlaceModules();
			this.MapCodewordBits();
			SymbolRows = SymbolTable[formatIndex, 0];
			SymbolColumns = SymbolTable[formatIndex, 1];
			matrix = new int[SymbolRows, SymbolColumns];

			//regions
			int regionHeight = SymbolTable[formatIndex, 2] + 2;
			int regionWidth = SymbolTable[formatIndex, 3] + 2;
			int regionCount = SymbolTable[formatIndex, 4];

			// This pass sets the solid left column and bottom row. It also darkens the last column
			// on odd rows and rows that are multiples of regionWidth on even columns, and draws
			// the lines between regions. For 10×10, column 0 and row 9 are fully dark, row 0 is
			// dark on even columns and column 9 on odd rows.
			for (row = 0; row < SymbolRows; row++)
			{
				for (col = 0; col < SymbolColumns; col++)
				{
					//draw the border
					if (col % 2 == 0 && row % regionWidth == 0 || col == SymbolColumns - 1 && row % 2 != 0 || col == 0)
						matrix[row, col] = 1;

					// For a 32×32 symbol (regionWidth 16), column 16 and row 15 become solid.
					// Column 15 becomes dark on odd rows, and row 16, through the border test
					// above, on even columns.
					if (regionCount > 1)
					{
						//alignment patterns between regions
						if (col % 2 == 0 && col % regionWidth == 0)
							matrix[row, col] = 1;

						if (row > 0 && row < SymbolRows - 2 && row % regionHeight == 0)
							matrix[row - 1, col] = 1;

						if (col > 0 && col % regionWidth == 0 && row % 2 != 0)
							matrix[row, col - 1] = 1;
					}

					// Solid bottom row.
					if (row == SymbolRows - 1)
					{
						matrix[row, col] = 1;
					}
				}
			}

			//Reset offsets
			regionHeight -= 2;
			regionWidth -= 2;

			// Data cells start at (1, 1), inside the solid left column and the top track.
			row = 1;
			col = 1;

			for (int mapRow = 0; mapRow < mappingRows; mapRow++)
			{
				for (int mapCol = 0; mapCol < mappingColumns; mapCol++)
				{
					// 0 is light and 1 is the fixed dark corner fill; other values are looked up
					// in moduleBits.
					int value = modulePlacement[mapRow * mappingColumns + mapCol];
					if (value == 0)
					{
						matrix[row, col] = 0;
					}
					else if (value == 1)
					{
						matrix[row, col] = 1;
					}
					else if (moduleBits.ContainsKey(value))
					{
						if (moduleBits[value])
						{
							matrix[row, col] = 1;
						}
						else
						{
							matrix[row, col] = 0;
						}
					}

					// After the last column of a region, col jumps by 3: one step plus the two
					// border columns. For region width 14, mapCol 13 moves col from 14 to 17, the
					// first data column of the next region.
					if (mapCol > 0 && (mapCol + 1) % regionWidth == 0)
					{
						//skip the region borders
						col += 3;
					}
					else
					{
						col += 1;
					}
				}
				col = 1;

				// Rows skip the two border rows between regions the same way.
				if (mapRow > 0 && (mapRow + 1) % regionHeight == 0)
				{
					//skip the region borders
					row += 3;
				}
				else
				{
					row += 1;
				}
			}
		}

		/// <summary>
		/// Returns the first SymbolTable row whose data capacity holds dataCount and that is square
		/// unless AllowRectangular is set, or -1 if none fits. Auto scans rows 0 to 29, AutoDMRE
		/// rows 30 onward, and a fixed row scans the whole table. With Auto, 14 codewords give row
		/// 7 (18×18, capacity 18) when only squares are allowed and row 6 (12×26, capacity 16) when
		/// rectangles are allowed.
		/// </summary>
		int SelectSymbol(int dataCount)
		{
			int result = -1;

			int end = SymbolTable.GetLength(0);
			int index = 0;

			if (formatIndex == -1)
			{
				end = 30;
			}
			else if (formatIndex == -2)
			{
				//Start DMRE symbols
				index = 30;
			}

			while (index < end)
			{
				if (SymbolTable[index, 7] >= dataCount)
				{
					if (this.AllowRectangular || SymbolTable[index, 0] == SymbolTable[index, 1])
					{
						result = index;
						break;
					}
				}

				index++;
			}

			return result;
		}

		/// <summary>
		/// Walks inputData from dataStartIndex and appends data codewords. Each mode's block is a
		/// separate if, so a block that switches mode lets the next block run in the same pass.
		/// Leaving C40, Text, X12, EDIFACT or Base 256 always returns to ASCII first. After the
		/// loop, Base 256 runs get length prefixes and scrambling, and values still buffered in
		/// C40, Text, X12 or EDIFACT are flushed according to the room left in the chosen symbol.
		/// </summary>
		void EncodeCodewords()
		{
			// Pending values for each packing mode, three per group (four for EDIFACT). Eight
			// slots leave room for a shifted character that adds up to four values on top of
			// leftovers.
			int[] c40Buffer = new int[8];
			int[] textBuffer = new int[8];
			int[] x12Buffer = new int[8];
			int[] edifactBuffer = new int[8];
			int dataLength = inputData.Length;
			int position;
			int nextMode;
			int remaining;

			bool pendingLatch;
			bool usesBase256 = false;

			// One flag per codeword appended by this method, true for Base 256 data. It is used
			// after the loop to find runs for length prefixes and scrambling.
			List<bool> isBase256 = new List<bool>();

			position = dataStartIndex;

			int c40Count = 0; // C40 data count
			int textCount = 0; //TEXT data count
			int x12Count = 0; //X12 data count
			int edifactCount = 0; //EDIFACT data count

			if (serialNumbers.Count > 0)
			{
				//force ASCII encode for Advance Serial Msg
				encoding = DataMatrixEncoding.Ascii;
			}

			// A forced mode emits its latch codeword once here and then stays in that mode,
			// because nextMode = -1 below disables every switch.
			if (encoding == DataMatrixEncoding.C40)
			{
				//force C40 encode
				currentMode = 2;
				dataCodewords.Add(230);
				isBase256.Add(false);
			}
			else if (encoding == DataMatrixEncoding.Text)
			{
				//force TEXT encode
				currentMode = 3;
				dataCodewords.Add(239);
				isBase256.Add(false);
			}
			else if (encoding == DataMatrixEncoding.Base256)
			{
				//force Base 256 encode
				currentMode = 4;
				dataCodewords.Add(231);
				isBase256.Add(false);
			}
			else if (encoding == DataMatrixEncoding.AnsiX12)
			{
				//force X12 encode
				currentMode = 5;
				dataCodewords.Add(238);
				isBase256.Add(false);
			}
			else if (encoding == DataMatrixEncoding.EDIFACT)
			{
				//force EDIFACT encode
				currentMode = 6;
				dataCodewords.Add(240);
				isBase256.Add(false);
			}
			else
			{
				//ascii is default
				currentMode = 1;
			}

			if (encoding == DataMatrixEncoding.Auto)
			{
				nextMode = 1;
			}
			else
			{
				//no need for calculating best encoding as it is already imposed.
				nextMode = -1;
			}

			pendingLatch = false;
			while (position < dataLength)
			{
				if (currentMode == 1)
				{
					#region ascii
					// The serial number's codewords go out only in ASCII mode, which the forced
					// Ascii above guarantees; position then moves past the 1002 marker.
					if (inputData[position] == 1002)
					{
						//has Advanced Serial Product Identification Code.
						int[] serialCodewords = this.GetSerialCodewords(serialNumbers[position]);

						dataCodewords.AddRange(serialCodewords);

						position++;

						for (int i = 0; i < serialCodewords.Length; i++)
						{
							isBase256.Add(false);
						}
					}
					else if (this.IsDigit((byte)inputData[position]) && position + 1 < dataLength && this.IsDigit((byte)inputData[position + 1]))
					{
						dataCodewords.Add(130 + ((inputData[position] - 48) * 10 + (inputData[position + 1] - 48)));
						position += 2;
						isBase256.Add(false);
					}
					else
					{
						if (encoding == DataMatrixEncoding.Auto)
						{
							nextMode = SelectMode(position);
						}

						// Latch codewords are 230 for C40, 239 for Text, 231 for Base 256, 238 for
						// X12 and 240 for EDIFACT. The current value is not consumed here; the new
						// mode's block encodes it.
						if (nextMode > -1 && nextMode != 1)
						{
							switch (nextMode)
							{
								case 2:
									dataCodewords.Add(230);
									isBase256.Add(false);
									break;

								case 3:
									dataCodewords.Add(239);
									isBase256.Add(false);
									break;

								case 4:
									dataCodewords.Add(231);
									isBase256.Add(false);
									break;

								case 5:
									dataCodewords.Add(238);
									isBase256.Add(false);
									break;

								case 6:
									dataCodewords.Add(240);
									isBase256.Add(false);
									break;
							}

							currentMode = nextMode;
						}
						else
						{
							// FNC1 becomes 232. Values above 127 use 235 then value − 127, so 200
							// gives 235, 73. Other values become value + 1, so 'A' (65) gives 66.
							if (inputData[position] == 1001)
							{
								dataCodewords.Add(232);
								isBase256.Add(false);
							}
							else if (inputData[position] > 127)
							{
								dataCodewords.Add(235);
								dataCodewords.Add((inputData[position] - 128) + 1);
								isBase256.Add(false);
								isBase256.Add(false);
							}
							else
							{
								dataCodewords.Add(inputData[position] + 1);
								isBase256.Add(false);
							}

							position++;
						}
					}
					#endregion
				}

				if (currentMode == 2)
				{
					#region C40
					// In Auto the mode is reconsidered only when no values are pending, so an
					// unlatch never splits a group of three.
					if (c40Count == 0 && encoding == DataMatrixEncoding.Auto && !pendingLatch)
					{
						nextMode = SelectMode(position);
					}

					// 254 returns to ASCII, and the current value stays unconsumed for the ASCII
					// block on the next pass.
					if (nextMode > -1 && nextMode != 2)
					{
						dataCodewords.Add(254);
						nextMode = 1;
						currentMode = nextMode;
						isBase256.Add(false);
					}
					else
					{
						// GetC40Values returns null for values above 127. Such a value is written
						// as 1 followed by 30 (the upper shift), then the values for value − 128.
						int[] values = this.GetC40Values(inputData[position]);
						if (values == null)
						{
							c40Buffer[c40Count] = 1;
							c40Count++;
							c40Buffer[c40Count] = 30;
							c40Count++;
							values = this.GetC40Values(inputData[position] - 128);
							c40Buffer[c40Count] = values[0];
							c40Count++;
						}
						else
						{
							c40Buffer[c40Count] = values[0];
							c40Count++;
						}
						if (values.Length > 1)
						{
							c40Buffer[c40Count] = values[1];
							c40Count++;
						}

						// Three values a, b, c pack into 1600a + 40b + c + 1, split into high and
						// low bytes. "ABC" (14, 15, 16) gives 23017, codewords 89 and 233.
						if (c40Count >= 3)
						{
							int packed = 1600 * c40Buffer[0] + 40 * c40Buffer[1] + c40Buffer[2] + 1;
							dataCodewords.Add(packed / 256);
							dataCodewords.Add(packed % 256);
							isBase256.Add(false);
							isBase256.Add(false);
							// shift remainder
							c40Buffer[0] = c40Buffer[3];
							c40Buffer[1] = c40Buffer[4];
							c40Buffer[2] = c40Buffer[5];
							c40Buffer[3] = c40Buffer[6];
							c40Buffer[4] = c40Buffer[7];
							c40Buffer[5] = 0;
							c40Buffer[6] = 0;
							c40Buffer[7] = 0;
							c40Count -= 3;
							pendingLatch = false;
						}

						// A second pack on the last value handles a buffer that still holds three
						// or more values after the first pack. For example, two pending values
						// plus a four-value shifted character leave three after one pack.
						if (position + 1 == dataLength && c40Count >= 3)
						{
							// full encode at the end of the string
							int packed = 1600 * c40Buffer[0] + 40 * c40Buffer[1] + c40Buffer[2] + 1;
							dataCodewords.Add(packed / 256);
							dataCodewords.Add(packed % 256);
							isBase256.Add(false);
							isBase256.Add(false);
							// shift remainder
							c40Buffer[0] = c40Buffer[3];
							c40Buffer[1] = c40Buffer[4];
							c40Buffer[2] = c40Buffer[5];
							c40Buffer[3] = c40Buffer[6];
							c40Buffer[4] = c40Buffer[7];
							c40Buffer[5] = 0;
							c40Buffer[6] = 0;
							c40Buffer[7] = 0;
							c40Count -= 3;
							pendingLatch = false;
						}
						position += 1;
					}
					#endregion
				}

				if (currentMode == 3)
				{
					#region TEXT
					if (textCount == 0 && encoding == DataMatrixEncoding.Auto && !pendingLatch)
					{
						nextMode = SelectMode(position);
					}

					// A 1002 marker sets nextMode to 1, so Text unlatches with 254 and the ASCII
					// block handles the marker.
					if (inputData[position] == 1002)
					{
						nextMode = 1;
					}

					if (nextMode > -1 && nextMode != 3)
					{
						dataCodewords.Add(254);
						nextMode = 1;
						currentMode = nextMode;
						isBase256.Add(false);
					}
					else
					{
						// Text makes lowercase letters the one-value set and reaches uppercase
						// through prefix 2.
						int[] values = this.GetTextValues(inputData[position]);
						if (values == null)
						{
							textBuffer[textCount] = 1;
							textCount++;
							textBuffer[textCount] = 30;
							textCount++;
							values = this.GetTextValues(inputData[position] - 128);
							textBuffer[textCount] = values[0];
							textCount++;
						}
						else
						{
							textBuffer[textCount] = values[0];
							textCount++;
						}
						if (values.Length > 1)
						{
							textBuffer[textCount] = values[1];
							textCount++;
						}

						if (textCount >= 3)
						{
							int packed = 1600 * textBuffer[0] + 40 * textBuffer[1] + textBuffer[2] + 1;
							dataCodewords.Add(packed / 256);
							dataCodewords.Add(packed % 256);
							isBase256.Add(false);
							isBase256.Add(false);
							// shift remainder
							textBuffer[0] = textBuffer[3];
							textBuffer[1] = textBuffer[4];
							textBuffer[2] = textBuffer[5];
							textBuffer[3] = textBuffer[6];
							textBuffer[4] = textBuffer[7];
							textBuffer[5] = 0;
							textBuffer[6] = 0;
							textBuffer[7] = 0;
							textCount -= 3;
							pendingLatch = false;
						}

						if (position + 1 == dataLength && textCount >= 3)
						{
							// full encode at the end of the string
							int packed = 1600 * textBuffer[0] + 40 * textBuffer[1] + textBuffer[2] + 1;
							dataCodewords.Add(packed / 256);
							dataCodewords.Add(packed % 256);
							isBase256.Add(false);
							isBase256.Add(false);
							// shift remainder
							textBuffer[0] = textBuffer[3];
							textBuffer[1] = textBuffer[4];
							textBuffer[2] = textBuffer[5];
							textBuffer[3] = textBuffer[6];
							textBuffer[4] = textBuffer[7];
							textBuffer[5] = 0;
							textBuffer[6] = 0;
							textBuffer[7] = 0;
							textCount -= 3;
							pendingLatch = false;
						}
						position += 1;
					}
					#endregion
				}

				if (currentMode == 5)
				{
					#region ANSIX12
					int x12Code = 0;
					if (x12Count == 0 && encoding == DataMatrixEncoding.Auto && !pendingLatch)
					{
						nextMode = SelectMode(position);
					}

					if (nextMode > -1 && nextMode != 5)
					{
						dataCodewords.Add(254);
						nextMode = 1;
						currentMode = nextMode;
						isBase256.Add(false);
					}
					else
					{
						// X12 values: CR is 0, '*' 1, '>' 2, space 3, digits 4–13 and 'A'–'Z'
						// 14–39.
						if (inputData[position] == 13)
						{
							x12Code = 0;
						}
						else if (inputData[position] == 42)
						{
							x12Code = 1;
						}
						else if (inputData[position] == 62)
						{
							x12Code = 2;
						}
						else if (inputData[position] == 32)
						{
							x12Code = 3;
						}
						else if (inputData[position] >= 48 && inputData[position] <= 57)
						{
							x12Code = inputData[position] - 48 + 4;
						}
						else if (inputData[position] >= 65 && inputData[position] <= 90)
						{
							x12Code = inputData[position] - 65 + 14;
						}

						x12Buffer[x12Count] = x12Code;
						x12Count++;

						// Same packing as C40: "123" (5, 6, 7) gives 1600·5 + 40·6 + 7 + 1 = 8248,
						// codewords 32 and 56.
						if (x12Count >= 3)
						{
							int packed = 1600 * x12Buffer[0] + 40 * x12Buffer[1] + x12Buffer[2] + 1;
							dataCodewords.Add(packed / 256);
							dataCodewords.Add(packed % 256);
							isBase256.Add(false);
							isBase256.Add(false);
							// shift remainder
							x12Buffer[0] = x12Buffer[3];
							x12Buffer[1] = x12Buffer[4];
							x12Buffer[2] = x12Buffer[5];
							x12Buffer[3] = x12Buffer[6];
							x12Buffer[4] = x12Buffer[7];
							x12Buffer[5] = 0;
							x12Buffer[6] = 0;
							x12Buffer[7] = 0;

							x12Count -= 3;
							pendingLatch = false;
						}

						if (position + 1 == dataLength && x12Count >= 3)
						{
							// full encode at the end of the string
							int packed = 1600 * x12Buffer[0] + 40 * x12Buffer[1] + x12Buffer[2] + 1;
							dataCodewords.Add(packed / 256);
							dataCodewords.Add(packed % 256);
							isBase256.Add(false);
							isBase256.Add(false);

							x12Buffer[0] = x12Buffer[3];
							x12Buffer[1] = x12Buffer[4];
							x12Buffer[2] = x12Buffer[5];
							x12Buffer[3] = x12Buffer[6];
							x12Buffer[4] = x12Buffer[7];
							x12Buffer[5] = 0;
							x12Buffer[6] = 0;
							x12Buffer[7] = 0;

							x12Count -= 3;

							pendingLatch = false;
						}

						position++;
					}
					#endregion
				}

				if (currentMode == 6)
				{
					#region EDIFACT
					int ediCode = 0;

					// EDIFACT reconsiders the mode only when three values are pending. That way
					// the unlatch value 31 completes a group of four, which is packed in the same
					// pass.
					if (edifactCount == 3 && encoding == DataMatrixEncoding.Auto && !pendingLatch)
					{
						nextMode = SelectMode(position);
					}

					// position is not advanced, so the ASCII block re-reads the current value.
					if (nextMode > -1 && nextMode != 6)
					{
						//unlatch value
						edifactBuffer[edifactCount] = 31;
						edifactCount++;

						nextMode = 1;
						currentMode = nextMode;
					}
					else
					{
						// Six-bit values: 64–94 map to 0–30 ('A' becomes 1) and 32–63 keep their
						// value.
						if (inputData[position] >= 64 && inputData[position] <= 94)
						{
							ediCode = inputData[position] - 64;
						}
						else if (inputData[position] >= 32 && inputData[position] <= 63)
						{
							ediCode = inputData[position];
						}

						edifactBuffer[edifactCount] = ediCode;
						edifactCount++;

						position++;
					}

					// Four six-bit values pack into three bytes; "ABCD" (1, 2, 3, 4) gives 4, 32
					// and 196.
					if (edifactCount >= 4)
					{
						dataCodewords.Add((byte)((edifactBuffer[0] << 2) + ((edifactBuffer[1] & 48) >> 4)));
						dataCodewords.Add((byte)(((edifactBuffer[1] & 15) << 4) + ((edifactBuffer[2] & 60) >> 2)));
						dataCodewords.Add((byte)(((edifactBuffer[2] & 3) << 6) + edifactBuffer[3]));

						isBase256.Add(false);
						isBase256.Add(false);
						isBase256.Add(false);

						edifactBuffer[0] = edifactBuffer[4];
						edifactBuffer[1] = edifactBuffer[5];
						edifactBuffer[2] = edifactBuffer[6];
						edifactBuffer[3] = edifactBuffer[7];
						edifactBuffer[4] = 0;
						edifactBuffer[5] = 0;
						edifactBuffer[6] = 0;
						edifactBuffer[7] = 0;

						edifactCount -= 4;
						pendingLatch = false;
					}

					if (position + 1 == dataLength && edifactCount >= 4)
					{
						dataCodewords.Add((byte)((edifactBuffer[0] << 2) + ((edifactBuffer[1] & 48) >> 4)));
						dataCodewords.Add((byte)(((edifactBuffer[1] & 15) << 4) + ((edifactBuffer[2] & 60) >> 2)));
						dataCodewords.Add((byte)(((edifactBuffer[2] & 3) << 6) + edifactBuffer[3]));

						isBase256.Add(false);
						isBase256.Add(false);
						isBase256.Add(false);

						edifactBuffer[0] = edifactBuffer[4];
						edifactBuffer[1] = edifactBuffer[5];
						edifactBuffer[2] = edifactBuffer[6];
						edifactBuffer[3] = edifactBuffer[7];
						edifactBuffer[4] = 0;
						edifactBuffer[5] = 0;
						edifactBuffer[6] = 0;
						edifactBuffer[7] = 0;

						edifactCount -= 4;

						pendingLatch = false;
					}
					#endregion
				}

				if (currentMode == 4)
				{
					// In Auto, Base 256 re-evaluates the mode before every value.
					if (encoding == DataMatrixEncoding.Auto && !pendingLatch)
					{
						nextMode = SelectMode(position);
					}

					// The raw value is copied and flagged for the length prefix and scrambling
					// added after the loop.
					if (nextMode > -1 && nextMode == 4 || encoding == DataMatrixEncoding.Base256)
					{
						usesBase256 = true;
						dataCodewords.Add(inputData[position]);
						position++;

						isBase256.Add(true);
					}
					else
					{
						// Base 256 has no unlatch codeword because its run is delimited by the
						// length prefix, so leaving it only changes currentMode.
						nextMode = 1;
						currentMode = nextMode;

						pendingLatch = false;
					}
				}

				// 1558 is the largest data capacity in SymbolTable (144×144), so output longer
				// than that cannot fit any size.
				if (isBase256.Count > 1558)
				{
					//input data capacity exceeded
					throw new BarcodeException(15000);
				}
			}

			if (usesBase256)
			{
				//place the length codeword(s) of each Base 256 run
				int totalCount = isBase256.Count;

				for (int i = 0; i < totalCount; i++)
				{
					if (isBase256[i])
					{
						// A run starts at a flagged entry whose predecessor is unflagged.
						if (i == 0 || (i != 0 && !isBase256[i - 1]))
						{
							int runLength = 0;

							for (; runLength + i < totalCount && isBase256[runLength + i]; runLength++)
							{
							}

							// Lengths up to 249 take one codeword. Longer runs take two, runLength
							// / 250 + 249 and runLength % 250, so 300 becomes 250, 50. The
							// inserted entries are flagged true, so the loop does not treat the
							// rest of the run as a new start, and they are scrambled with the data
							// below.
							if (runLength <= 249)
							{
								//1 byte length encode
								dataCodewords.Insert(i, runLength);
								isBase256.Insert(i, true);
								totalCount++;
							}
							else
							{
								//2 bytes length encode
								dataCodewords.Insert(i, runLength / 250 + 249);
								dataCodewords.Insert(i + 1, runLength % 250);

								isBase256.Insert(i, true);
								isBase256.Insert(i + 1, true);
								totalCount += 2;
							}
						}
					}
				}

				//randomize the Base 256 codewords
				for (int i = 0; i < totalCount; i++)
				{
					// Each flagged codeword, length prefixes included, is scrambled with its
					// 1-based position, so 65 at position 1 becomes 65 + 150 = 215. The 231 latch
					// is unflagged and stays as is.
					if (isBase256[i])
					{
						dataCodewords[i] = Randomize255(dataCodewords[i], i + 1);
					}
				}
			}

			//values still waiting in the buffer of the current mode
			remaining = -1;

			if (currentMode == 2)
			{
				remaining = c40Count;
			}
			else if (currentMode == 3)
			{
				remaining = textCount;
			}
			else if (currentMode == 5)
			{
				remaining = x12Count;
			}
			else if (currentMode == 6)
			{
				remaining = edifactCount;
			}

			// Buffered values cannot be packed on their own, so the symbol size is estimated
			// first. The estimate is the smallest fit for the current codewords, refined by adding
			// the pending count as extra codewords. The room left in that symbol decides how the
			// tail is written.
			if (currentMode == 2 || currentMode == 3 || currentMode == 5 || currentMode == 6)
			{
				int capacity = 0;

				int symbolIndex = formatIndex;
				if (symbolIndex == -1 || symbolIndex == -2)
				{
					symbolIndex = SelectSymbol(dataCodewords.Count);
					if (symbolIndex > -1 && remaining >= 1)
					{
						symbolIndex = SelectSymbol(dataCodewords.Count + remaining);
					}
				}
				else if (dataCodewords.Count > SymbolTable[symbolIndex, 7])
				{
					symbolIndex = SelectSymbol(dataCodewords.Count);
					if (symbolIndex > -1 && remaining >= 1)
					{
						symbolIndex = SelectSymbol(dataCodewords.Count + remaining);
					}
				}

				if (symbolIndex == -1)
				{
					throw new BarcodeException(15000);
				}

				capacity = SymbolTable[symbolIndex, 7];

				int remainingCodewords = capacity - dataCodewords.Count;

				// With the symbol exactly full and nothing pending, encoding ends without an
				// unlatch. Two pending values with two codewords of room are packed with a third
				// value of 0, followed by 254 if room remains. One pending value goes out as ASCII
				// value + 1, after 254 with two codewords of room or directly with exactly one;
				// any other case only unlatches. For "ABCDE", D and E (17, 18) pack to 27921,
				// codewords 109 and 17.
				if (currentMode == 2 || currentMode == 3)
				{
					//check if we still have room remaining for data
					if (capacity - dataCodewords.Count == 0 && remaining == 0)
					{
						return;
					}
					else if (capacity - dataCodewords.Count >= 2 && remaining == 2)
					{
						int packed = 1600 * c40Buffer[0] + 40 * c40Buffer[1] + 1;

						if (currentMode == 3)
						{
							packed = 1600 * textBuffer[0] + 40 * textBuffer[1] + 1;
						}

						dataCodewords.Add(packed / 256);
						dataCodewords.Add(packed % 256);

						if (capacity - dataCodewords.Count > 0)
						{
							//UnLatch to ASCII
							dataCodewords.Add(254);
						}
						return;
					}
					else if (capacity - dataCodewords.Count >= 2 && remaining == 1)
					{
						dataCodewords.Add(254);
						dataCodewords.Add(inputData[dataLength - 1] + 1);
						return;
					}
					else if (capacity - dataCodewords.Count == 1 && remaining == 1)
					{
						dataCodewords.Add(inputData[dataLength - 1] + 1);
						return;
					}
					else
					{
						dataCodewords.Add(254);
						return;
					}
				}
				else if (currentMode == 5)
				{
					// X12 writes its pending values as ASCII value + 1, read from the end of
					// inputData. There is no unlatch when they exactly fill the symbol, and 254
					// comes first when more room remains.
					if (remainingCodewords == remaining)
					{
						if (remaining == 1)
						{
							dataCodewords.Add((byte)(inputData[dataLength - 1] + 1));
						}
						if (remaining == 2)
						{
							dataCodewords.Add((byte)(inputData[dataLength - 2] + 1));
							dataCodewords.Add((byte)(inputData[dataLength - 1] + 1));
						}
					}
					else if (remainingCodewords > remaining)
					{
						dataCodewords.Add(254);
						if (remaining == 1)
						{
							dataCodewords.Add((byte)(inputData[dataLength - 1] + 1));
						}
						if (remaining == 2)
						{
							dataCodewords.Add((byte)(inputData[dataLength - 2] + 1));
							dataCodewords.Add((byte)(inputData[dataLength - 1] + 1));
							return;
						}
					}
				}
				else if (currentMode == 6)
				{
					// With two codewords of room or fewer, pending values go out directly as ASCII
					// value + 1. Otherwise the unlatch value 31 fills the next six-bit slot: 124
					// is 31 << 2. The added 1, 240, 7 and 192 are (31 & 48) >> 4, (31 & 15) << 4,
					// (31 & 60) >> 2 and (31 & 3) << 6.
					if (remainingCodewords <= 2)
					{
						if (remaining == 1)
						{
							dataCodewords.Add((byte)(inputData[dataLength - 1] + 1));
						}
						if (remaining == 2)
						{
							dataCodewords.Add((byte)(inputData[dataLength - 2] + 1));
							dataCodewords.Add((byte)(inputData[dataLength - 1] + 1));
							return;
						}
					}
					else
					{
						if (remaining == 0)
						{
							dataCodewords.Add(124);
						}
						if (remaining == 1)
						{
							dataCodewords.Add((byte)((edifactBuffer[0] << 2) + 1));
							dataCodewords.Add(240);
						}
						if (remaining == 2)
						{
							dataCodewords.Add((byte)((edifactBuffer[0] << 2) + ((edifactBuffer[1] & 48) >> 4)));
							dataCodewords.Add((byte)(((edifactBuffer[1] & 15) << 4) + 7));
							dataCodewords.Add(192);
						}
						if (remaining == 3)
						{
							dataCodewords.Add((byte)((edifactBuffer[0] << 2) + ((edifactBuffer[1] & 48) >> 4)));
							dataCodewords.Add((byte)(((edifactBuffer[1] & 15) << 4) + ((edifactBuffer[2] & 60) >> 2)));
							dataCodewords.Add((byte)(((edifactBuffer[2] & 3) << 6) + 31));
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds a position-dependent offset ((149 × position) mod 253) + 1 and subtracts 254 from
		/// results above 254, so inputs 1..254 stay in 1..254. At position 3, 149 × 3 = 447 and 447
		/// mod 253 = 194, giving offset 195; 129 + 195 = 324 becomes 70.
		/// </summary>
		int Randomize253(int value, int position)
		{
			int pseudoRandom = ((149 * position) % 253) + 1;
			int result = value + pseudoRandom;
			if (result <= 254)
			{
				return result;
			}
			else
			{
				return result - 254;
			}
		}

		/// <summary>
		/// Offset ((149 × position) mod 255) + 1, with results above 255 reduced by 256, so inputs
		/// 0..255 stay in 0..255.
		/// </summary>
		int Randomize255(int value, int position)
		{
			int pseudoRandom = ((149 * position) % 255) + 1;
			int result = value + pseudoRandom;
			if (result <= 255)
			{
				return result;
			}
			else
			{
				return result - 256;
			}
		}

		/// <summary>
		/// The cast to byte keeps only the low eight bits of the char.
		/// </summary>
		bool IsDigit(char value)
		{
			return this.IsDigit((byte)value);
		}

		/// <summary>
		/// True only for 48..57, the digits '0' to '9'.
		/// </summary>
		bool IsDigit(byte value)
		{
			if (value < 48)
			{
				return false;
			}
			else
			{
				return value <= 57;
			}
		}

		/// <summary>
		/// X12 set: CR, space, '*', '&gt;', digits and uppercase letters.
		/// </summary>
		bool IsX12Char(int value)
		{
			if (value == '\r' || value == ' ' || value == '*' || value == '>')
			{
				return true;
			}

			if (value >= 48 && value <= 57 || value >= 65 && value <= 90)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Pads to width but never truncates; ToBinary(5, 4, true) is "0101".
		/// </summary>
		string ToBinary(int value, int width, bool pad)
		{
			if (pad)
			{
				return Convert.ToString(value, 2).PadLeft(width, '0');
			}
			else
			{
				return Convert.ToString(value, 2);
			}
		}

		/// <summary>
		/// Prefix 241 followed by one to three codewords, depending on the range. For 0–126 the
		/// codeword is n + 1. For 127–16382 it is two base-254 digits of n − 127, the first offset
		/// by 128; above that, three digits of n − 16383, the first offset by 192. For 1000, 873
		/// gives 131 and 112.
		/// </summary>
		int[] GetSerialCodewords(long serialNumber)
		{
			if (serialNumber >= 0 && serialNumber <= 126)
			{
				return new int[] { 241, (int)serialNumber + 1 };
			}

			if (serialNumber >= 127 && serialNumber <= 16382)
			{
				return new int[] { 241, ((int)serialNumber - 127) / 254 + 128, ((int)serialNumber - 127) % 254 + 1 };
			}

			// For the largest six-digit value 999999, 983616 gives 207, 63 and 129.
			return new int[] { 241, ((int)serialNumber - 16383) / 64516 + 192,
			((int)serialNumber - 16383) / 254 % 254 + 1, ((int)serialNumber - 16383) % 254 + 1 };
		}

		/// <summary>
		/// Places one bit at (row, col) of the mapping area. Negative coordinates wrap to the
		/// opposite edge with an extra shift of 4 − ((size + 4) mod 8), and rows past the bottom
		/// wrap to the top. With mappingRows 8, row −1 becomes 7 and the column shift is 4 − (12
		/// mod 8) = 0.
		/// </summary>
		void PlaceBit(int row, int col, int codeword, int bit)
		{
			if (row < 0)
			{
				row += mappingRows;
				col += 4 - (mappingRows + 4) % 8;
			}
			if (col < 0)
			{
				col += mappingColumns;
				row += 4 - (mappingColumns + 4) % 8;
			}
			if (row >= mappingRows)
			{
				row -= mappingRows;
			}

			modulePlacement[row * mappingColumns + col] = 10 * codeword + bit;
		}

		/// <summary>
		/// Places a codeword's eight bits in the standard shape, with (row, col) holding bit 8, the
		/// least significant per MapCodewordBits. Bit 1, the most significant, lands two rows up
		/// and two columns left.
		/// </summary>
		void PlaceUtah(int row, int col, int codeword)
		{
			this.PlaceBit(row - 2, col - 2, codeword, 1);
			this.PlaceBit(row - 2, col - 1, codeword, 2);
			this.PlaceBit(row - 1, col - 2, codeword, 3);
			this.PlaceBit(row - 1, col - 1, codeword, 4);
			this.PlaceBit(row - 1, col, codeword, 5);
			this.PlaceBit(row, col - 2, codeword, 6);
			this.PlaceBit(row, col - 1, codeword, 7);
			this.PlaceBit(row, col, codeword, 8);
		}

		/// <summary>
		/// Corner shape that PlaceModules uses when the diagonal walk reaches a specific edge
		/// position; it writes one codeword's eight bits at fixed cells on the mapping area edges.
		/// </summary>
		void PlaceCorner1(int codeword)
		{
			this.PlaceBit(mappingRows - 1, 0, codeword, 1);
			this.PlaceBit(mappingRows - 1, 1, codeword, 2);
			this.PlaceBit(mappingRows - 1, 2, codeword, 3);
			this.PlaceBit(0, mappingColumns - 2, codeword, 4);
			this.PlaceBit(0, mappingColumns - 1, codeword, 5);
			this.PlaceBit(1, mappingColumns - 1, codeword, 6);
			this.PlaceBit(2, mappingColumns - 1, codeword, 7);
			this.PlaceBit(3, mappingColumns - 1, codeword, 8);
		}

		void PlaceCorner2(int codeword)
		{
			this.PlaceBit(mappingRows - 3, 0, codeword, 1);
			this.PlaceBit(mappingRows - 2, 0, codeword, 2);
			this.PlaceBit(mappingRows - 1, 0, codeword, 3);
			this.PlaceBit(0, mappingColumns - 4, codeword, 4);
			this.PlaceBit(0, mappingColumns - 3, codeword, 5);
			this.PlaceBit(0, mappingColumns - 2, codeword, 6);
			this.PlaceBit(0, mappingColumns - 1, codeword, 7);
			this.PlaceBit(1, mappingColumns - 1, codeword, 8);
		}

		void PlaceCorner3(int codeword)
		{
			this.PlaceBit(mappingRows - 3, 0, codeword, 1);
			this.PlaceBit(mappingRows - 2, 0, codeword, 2);
			this.PlaceBit(mappingRows - 1, 0, codeword, 3);
			this.PlaceBit(0, mappingColumns - 2, codeword, 4);
			this.PlaceBit(0, mappingColumns - 1, codeword, 5);
			this.PlaceBit(1, mappingColumns - 1, codeword, 6);
			this.PlaceBit(2, mappingColumns - 1, codeword, 7);
			this.PlaceBit(3, mappingColumns - 1, codeword, 8);
		}

		void PlaceCorner4(int codeword)
		{
			this.PlaceBit(mappingRows - 1, 0, codeword, 1);
			this.PlaceBit(mappingRows - 1, mappingColumns - 1, codeword, 2);
			this.PlaceBit(0, mappingColumns - 3, codeword, 3);
			this.PlaceBit(0, mappingColumns - 2, codeword, 4);
			this.PlaceBit(0, mappingColumns - 1, codeword, 5);
			this.PlaceBit(1, mappingColumns - 3, codeword, 6);
			this.PlaceBit(1, mappingColumns - 2, codeword, 7);
			this.PlaceBit(1, mappingColumns - 1, codeword, 8);
		}

		/// <summary>
		/// Fills modulePlacement by walking diagonals, up-right and then down-left, starting at (4,
		/// 0). Each free cell reached inside the area receives the next codeword via PlaceUtah, and
		/// four corner conditions insert special shapes depending on mappingRows and
		/// mappingColumns. Codeword numbers start at 1 to match the (c + 1) keys in
		/// MapCodewordBits.
		/// </summary>
		void PlaceModules()
		{
			int codeword = 1; // Codeword counter (starts from 1)
			int row;
			int col;
			//Upper left starting point
			row = 4;
			col = 0;
			do
			{
				//special cases
				if (row == mappingRows && col == 0)
				{
					this.PlaceCorner1(codeword++);
				}
				if (row == mappingRows - 2 && col == 0 && mappingColumns % 4 != 0)
				{
					this.PlaceCorner2(codeword++);
				}
				if (row == mappingRows - 2 && col == 0 && mappingColumns % 8 == 4)
				{
					this.PlaceCorner3(codeword++);
				}
				if (row == mappingRows + 4 && col == 2 && mappingColumns % 8 == 0)
				{
					this.PlaceCorner4(codeword++);
				}

				//up & to the right
				do
				{
					// Only in-range cells that are still 0 receive a codeword; the walk itself
					// continues past out-of-range positions.
					if (row < mappingRows && col >= 0 && modulePlacement[row * mappingColumns + col] == 0)
					{
						this.PlaceUtah(row, col, codeword++);
					}
					row -= 2;
					col += 2;
				} while (!(row < 0 || col >= mappingColumns));
				// Steps from the end of one diagonal to the start of the next.
				row += 1;
				col += 3;

				//down & to the left
				do
				{
					if (row >= 0 && col < mappingColumns && modulePlacement[row * mappingColumns + col] == 0)
					{
						this.PlaceUtah(row, col, codeword++);
					}
					row += 2;
					col -= 2;
				} while (!(row >= mappingRows || col < 0));
				row += 3;
				col += 1;

			} while (!(row >= mappingRows && col >= mappingColumns));

			//corner condition
			if (modulePlacement[mappingRows * mappingColumns - 1] == 0)
			{
				// If the bottom-right cell is still empty, it and the cell one up and one left get
				// the fixed value 1, which the matrix copy draws as dark.
				modulePlacement[mappingRows * mappingColumns - 1] = modulePlacement[mappingRows * mappingColumns - mappingColumns - 2] = 1;
			}
		}

		/// <summary>
		/// Splits each codeword into eight bits, most significant first. Codeword 66 at index 0 is
		/// "01000010", so keys 12 and 17 are true while 11, 13–16 and 18 are false.
		/// </summary>
		void MapCodewordBits()
		{
			int count = Codewords.Length;
			for (int c = 0; c < count; c++)
			{
				int key;
				string bits = this.ToBinary(Codewords[c], 8, true);
				for (int e = 0; e < 8; e++)
				{
					key = (c + 1) * 10 + (e + 1);
					moduleBits.Add(key, bits[e] == '1');
				}
			}
		}

		/// <summary>
		/// Block b takes codewords b, b + blockCount, and so on. For 144×144 this gives 156 of the
		/// 1558 codewords to each of blocks 0–7 and 155 to blocks 8 and 9.
		/// </summary>
		int[] GetBlockData(int block, int blockCount)
		{
			List<int> result = new List<int>();

			for (int d = block; d < dataCodewords.Count; d += blockCount)
			{
				result.Add(dataCodewords[d]);
			}
			return result.ToArray();
		}

		/// <summary>
		/// Returns one value for space (3), digits (4–13) and uppercase letters (14–39). Control
		/// codes, punctuation, lowercase and 123–127 get a set prefix 0, 1 or 2 followed by a
		/// value. FNC1 becomes 1, 27 and values above 127 give null; 'a' gives [2, 1] and '!' gives
		/// [1, 0].
		/// </summary>
		int[] GetC40Values(int a)
		{
			int[] vb = new int[1];
			if (a == 1001)
			{
				vb = new int[2];
				vb[0] = 1;
				vb[1] = 27;
			}
			else if (a >= '0' && a <= '9')
			{
				vb[0] = 4 + (a - '0');
			}
			else if (a >= 0 && a <= 31)
			{
				vb = new int[2];
				vb[0] = 0;
				vb[1] = a;
			}
			else if (a >= '!' && a <= '/')
			{
				vb = new int[2];
				vb[0] = 1;
				vb[1] = a - '!';
			}
			else if (a >= ':' && a <= '@')
			{
				vb = new int[2];
				vb[0] = 1;
				vb[1] = 15 + (a - ':');
			}
			else if (a >= '[' && a <= '_')
			{
				vb = new int[2];
				vb[0] = 1;
				vb[1] = 22 + (a - '[');
			}
			else if (a == '`')
			{
				vb = new int[2];
				vb[0] = 2;
				vb[1] = 0;
			}
			else if (a == ' ')
			{
				vb[0] = 3;
			}
			else if (a >= 'A' && a <= 'Z')
			{
				vb[0] = 14 + (a - 'A');
			}
			else if (a >= 'a' && a <= 'z')
			{
				vb = new int[2];
				vb[0] = 2;
				vb[1] = 1 + (a - 'a');
			}
			else if (a >= '{' && a <= 127)
			{
				vb = new int[2];
				vb[0] = 2;
				vb[1] = 27 + (a - '{');
			}
			else
			{
				vb = null;
			}

			return vb;
		}

		/// <summary>
		/// Same as GetC40Values except that lowercase letters take one value and uppercase needs
		/// prefix 2: 'a' gives [14] and 'A' gives [2, 1].
		/// </summary>
		int[] GetTextValues(int a)
		{
			int[] vb = new int[1];
			if (a == 1001)
			{
				vb = new int[2];
				vb[0] = 1;
				vb[1] = 27;
			}
			else if (a >= '0' && a <= '9')
			{
				vb[0] = 4 + (a - '0');
			}
			else if (a >= 0 && a <= 31)
			{
				vb = new int[2];
				vb[0] = 0;
				vb[1] = a;
			}
			else if (a >= '!' && a <= '/')
			{
				vb = new int[2];
				vb[0] = 1;
				vb[1] = a - '!';
			}
			else if (a >= ':' && a <= '@')
			{
				vb = new int[2];
				vb[0] = 1;
				vb[1] = 15 + (a - ':');
			}
			else if (a >= '[' && a <= '_')
			{
				vb = new int[2];
				vb[0] = 1;
				vb[1] = 22 + (a - '[');
			}
			else if (a == '`')
			{
				vb = new int[2];
				vb[0] = 2;
				vb[1] = 0;
			}
			else if (a == ' ')
			{
				vb[0] = 3;
			}
			else if (a >= 'a' && a <= 'z')
			{
				vb[0] = 14 + (a - 'a');
			}
			else if (a >= 'A' && a <= 'Z')
			{
				vb = new int[2];
				vb[0] = 2;
				vb[1] = 1 + (a - 'A');
			}
			else if (a >= '{' && a <= 127)
			{
				vb = new int[2];
				vb[0] = 2;
				vb[1] = 27 + (a - '{');
			}
			else
			{
				vb = null;
			}

			return vb;
		}

		/// <summary>
		/// Look-ahead that returns the mode (1 to 6) best suited to the data from start, tracking a
		/// running cost in codewords for each mode. The current mode starts at 0 and the others at
		/// their latch cost. Each value adds its cost per mode: ASCII 0.5 for a digit, C40, Text
		/// and X12 2/3 for their basic sets, EDIFACT 3/4 for 32–94, Base 256 1. From the fifth
		/// value on, a mode wins once its cost plus 1 beats all others; at the end of data the
		/// rounded-up costs decide.
		/// </summary>
		int SelectMode(int start)
		{
			// Margin applied to every comparison below; it equals 1/24.
			float tolerance = 0.041666668f;
			int index;
			float asciiCost;
			float c40Cost;
			float textCost;
			float x12Cost;
			float edifactCost;
			float base256Cost;
			int result = 0;

			if (currentMode == 1)
			{
				//ASCII
				asciiCost = 0f;
				c40Cost = 1f;
				textCost = 1f;
				x12Cost = 1f;
				edifactCost = 1f;
				base256Cost = 1.25f;
			}
			else
			{
				//No ASCII
				asciiCost = 1f;
				c40Cost = 2f;
				textCost = 2f;
				x12Cost = 2f;
				edifactCost = 2f;
				base256Cost = 2.25f;
			}
			switch (currentMode)
			{
				case 2:
					//C40
					c40Cost = 0f;
					break;

				case 3:
					//TEXT
					textCost = 0f;
					break;

				case 5:
					//X12
					x12Cost = 0f;
					break;

				case 6:
					//EDIFACT
					edifactCost = 0f;
					break;

				case 4:
					//BASE256
					base256Cost = 0f;
					break;
			}

			index = start;
			int dataLength = inputData.Length;
			do
			{
				// At the end of data, costs are rounded up to whole codewords and the lowest wins.
				// C40 is the starting choice and is replaced only by a cost lower by more than the
				// tolerance, while ASCII wins any near-tie. When more than four values were read,
				// the checks after this branch still run and can replace the result.
				if (index == dataLength)
				{
					//last characters
					asciiCost = (float)Math.Ceiling(asciiCost);
					base256Cost = (float)Math.Ceiling(base256Cost);
					edifactCost = (float)Math.Ceiling(edifactCost);
					textCost = (float)Math.Ceiling(textCost);
					x12Cost = (float)Math.Ceiling(x12Cost);
					c40Cost = (float)Math.Ceiling(c40Cost);

					float best = c40Cost;
					result = 2;
					if (x12Cost < best - tolerance)
					{
						best = x12Cost;
						result = 5;
					}
					if (textCost < best - tolerance)
					{
						best = textCost;
						result = 3;
					}
					if (edifactCost < best - tolerance)
					{
						best = edifactCost;
						result = 6;
					}
					if (base256Cost < best - tolerance)
					{
						best = base256Cost;
						result = 4;
					}
					if (asciiCost <= best + tolerance)
					{
						result = 1;
					}
				}
				else
				{
					//not the last character
					if (this.IsDigit((byte)inputData[index]))
					{
						//ascii packs two digits in one codeword
						asciiCost += 0.5f;
					}
					else if (inputData[index] > 127)
					{
						// Rounding up before adding means a value that follows a single digit
						// cannot share that digit's codeword.
						asciiCost = (float)Math.Ceiling(asciiCost) + 2f;
					}
					else
					{
						asciiCost = (float)Math.Ceiling(asciiCost) + 1f;
					}

					// C40 costs 2/3 for its one-value set, 4/3 for prefixed characters and 8/3 for
					// values above 127, which also need the upper shift.
					if (inputData[index] == ' ' || this.IsDigit((byte)inputData[index]) || (inputData[index] >= 'A' && inputData[index] <= 'Z'))
					{
						c40Cost += 0.6666667f;
					}
					else if (inputData[index] > 127)
					{
						c40Cost += 2.6666667f;
					}
					else
					{
						c40Cost += 1.3333334f;
					}

					// Text uses the same weights, with lowercase as its one-value set.
					if (inputData[index] == ' ' || this.IsDigit((byte)inputData[index]) || (inputData[index] >= 'a' && inputData[index] <= 'z'))
					{
						textCost += 0.6666667f;
					}
					else if (inputData[index] > 127)
					{
						textCost += 2.6666667f;
					}
					else
					{
						textCost += 1.3333334f;
					}

					if (this.IsX12Char(inputData[index]))
					{
						x12Cost += 0.6666667f;
					}
					else if (inputData[index] > 127)
					{
						x12Cost += 4.3333335f;
					}
					else
					{
						x12Cost += 3.3333333f;
					}

					// Values outside 32..94 cost 13 or 17 in EDIFACT, which keeps it from being
					// chosen whenever they appear.
					if (inputData[index] >= 32 && inputData[index] <= 94)
					{
						edifactCost += 0.75f;
					}
					else if (inputData[index] > 127)
					{
						edifactCost += 17f;
					}
					else
					{
						edifactCost += 13f;
					}

					if (inputData[index] == 1001)
					{
						//fnc1 character has more weight so prefer other modes over EDIFACT
						edifactCost += 13f;
					}

					// Base 256 costs one codeword per value and 4 for the markers 1001 and 1002.
					if (inputData[index] == 1001 || inputData[index] == 1002)
					{
						base256Cost += 4f;
					}
					else
					{
						base256Cost++;
					}
				}

				// Decisions start once more than four values have been read, and later checks
				// override earlier ones, so ASCII has the last word. Starting in ASCII with
				// "123456", five digits cost 2.5 in ASCII, 4.33 in C40, Text and X12, 4.75 in
				// EDIFACT and 6.25 in Base 256. ASCII + 1 = 3.5 is then within tolerance of every
				// other cost, so 1 is returned.
				if (index > start + 3)
				{
					//enough data values have already been read
					if (c40Cost + 1f < asciiCost - tolerance && c40Cost + 1f < base256Cost - tolerance && c40Cost + 1f < edifactCost - tolerance && c40Cost + 1f < textCost - tolerance)
					{
						if (c40Cost < x12Cost - tolerance)
						{
							//C40 encoding
							result = 2;
						}
						// A C40/X12 tie is broken by whether an X12 terminator comes before the
						// first non-X12 value.
						if (c40Cost >= x12Cost - tolerance && c40Cost <= x12Cost + tolerance)
						{
							if (this.IsX12TerminatorFirst(index))
							{
								//X12
								result = 5;
							}
							else
							{
								//C40 encoding
								result = 2;
							}
						}
					}
					if (x12Cost + 1f < asciiCost - tolerance && x12Cost + 1f < base256Cost - tolerance && x12Cost + 1f < edifactCost - tolerance && x12Cost + 1f < textCost - tolerance && x12Cost + 1f < c40Cost - tolerance)
					{
						//X12 encoding
						result = 5;
					}
					if (textCost + 1f < asciiCost - tolerance && textCost + 1f < base256Cost - tolerance && textCost + 1f < edifactCost - tolerance && textCost + 1f < x12Cost - tolerance && textCost + 1f < c40Cost - tolerance)
					{
						//TEXT encoding
						result = 3;
					}
					if (edifactCost + 1f < asciiCost - tolerance && edifactCost + 1f < base256Cost - tolerance && edifactCost + 1f < textCost - tolerance && edifactCost + 1f < x12Cost - tolerance && edifactCost + 1f < c40Cost - tolerance)
					{
						//EDIFACT encoding
						result = 6;
					}
					// Base 256 also wins when it is within one codeword of ASCII, even if other
					// modes are cheaper.
					if (base256Cost + 1f <= asciiCost + tolerance || base256Cost + 1f < edifactCost - tolerance && base256Cost + 1f < textCost - tolerance && base256Cost + 1f < x12Cost - tolerance && base256Cost + 1f < c40Cost - tolerance)
					{
						//Base 256 encoding
						result = 4;
					}
					if (asciiCost + 1f <= base256Cost + tolerance && asciiCost + 1f <= edifactCost + tolerance && asciiCost + 1f <= textCost + tolerance && asciiCost + 1f <= x12Cost + tolerance && asciiCost + 1f <= c40Cost + tolerance)
					{
						//ascii encoding
						result = 1;
					}
				}

				// The end-of-data branch always sets a nonzero result, so the loop stops before
				// index passes the data.
				index++;

			} while (result == 0);

			return result;
		}

		/// <summary>
		/// True when, from start on, a CR, '*' or '&gt;' occurs before the first value outside the
		/// X12 set. 0 stands for "not found" for both positions, and the result is false if either
		/// is not found.
		/// </summary>
		bool IsX12TerminatorFirst(int start)
		{
			int firstNonX12 = 0;
			int firstTerminator = 0;
			bool result = false;

			for (int b = start; b < inputData.Length; b++)
			{
				if (firstNonX12 == 0 && !this.IsX12Char(inputData[b]))
				{
					firstNonX12 = b;
				}

				if (firstTerminator == 0)
				{
					if (inputData[b] == 13 || inputData[b] == 42 || inputData[b] == 62)
					{
						firstTerminator = b;
					}
				}
			}

			if (firstNonX12 != 0 && firstTerminator != 0 && firstTerminator < firstNonX12)
			{
				result = true;
			}

			return result;
		}

		/// <summary>
		/// Accepts a string whose first six characters form two three-digit numbers in 1..254;
		/// shorter strings and non-digits are caught and return false. It does not left-pad as
		/// EncodeData does, so "1001" is rejected here.
		/// </summary>
		internal static bool IsValidFileId(string value)
		{
			int first;
			int second;
			bool result;
			try
			{
				first = int.Parse(value.Substring(0, 3));
				second = int.Parse(value.Substring(3, 3));

				result = first >= 1 && first <= 254 && second >= 1 && second <= 254;
			}
			catch
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Returns true without checks; the text is validated in CreateBars.
		/// </summary>
		public override bool IsValid()
		{
			return true;
		}
	}
}
