/*
 * Lays out an encoded data pattern as stacked rows of modules, with three one-module separator
 * rows between neighbours, and can place a second symbol above the result. Encode cuts the module
 * string into rows of 49 modules per finder pair, reverses and guards rows, draws each through
 * ToRunLengths and builds separators with BuildSeparator. reversedRows is filled in Encode's row
 * loop and read by BuildSeparator, so separators can only be built after that loop.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

internal sealed class Pdf417Barcode : MatrixBarcodeBase
{
	public int GetColumns()
	{
		return columns;
	}

	public void SetColumns(int value)
	{
		// Only even counts from 2 to 22 are kept; Encode halves this value to get finder pairs per
		// row.
		if (value >= 2 && value <= 22 && value % 2 == 0)
		{
			columns = value;
			return;
		}
		throw new ArgumentOutOfRangeException(ResourceStrings.LookupString(641602823), ResourceStrings.LookupString(641602940));
	}

	protected override void Encode()
	{
		encodedText = Gs1128Barcode2.ExpandApplicationIds(GetText());
		// segmentsPerRow takes columns before the linkage adjustment below, which can raise
		// columns from 2 to 4 and keeps that change in the field for later calls.
		segmentsPerRow = columns;
		string binaryData = BuildBinaryData();
		string data = BuildElementPattern(binaryData, false);
		data = data.Substring(2, data.Length - 4);
		if (hasLinkage)
		{
			if (columns == 2)
			{
				columns = 4;
			}
		}
		// Example: columns 4 gives two pairs per row and rowWidth 2*15 + 2*2*17 = 98 modules; five
		// finder entries need 5/2 = 2 rows plus one for the remainder, so 3 rows.
		int pairsPerRow = columns / 2;
		int rowCount = finderSequence.Length / pairsPerRow;
		if (finderSequence.Length % pairsPerRow > 0)
		{
			rowCount++;
		}
		GetProperties().Add(ResourceStrings.LookupString(641602741), rowCount);
		reversedRows = new bool[rowCount];
		string[] rows = new string[rowCount];
		bool lastRowShifted = false;
		int finderCount = finderSequence.Length;
		int rowWidth = pairsPerRow * 15 + pairsPerRow * 2 * 17;

		for (int row = 0; row < rowCount; row++)
		{
			string rowData;
			bool isLastChunk;
			if (row * rowWidth + rowWidth < data.Length)
			{
				rowData = data.Substring(row * rowWidth, rowWidth);
				isLastChunk = false;
			}
			else
			{
				rowData = data.Substring(row * rowWidth);
				isLastChunk = true;
			}
			// Only rows at odd index are reversed, and only when a row holds an even number of
			// pairs. The last row stays unreversed and is marked shifted when it is the final
			// chunk with an odd number of finders: 3 finders with two pairs per row leave 3 - 1*2
			// = 1 in row 1.
			if (pairsPerRow % 2 == 0 && (row + 1) % 2 == 0)
			{
				if (row == rowCount - 1)
				{
					if (isLastChunk && (finderCount - row * pairsPerRow) % 2 != 0)
					{
						lastRowShifted = true;
					}
					else
					{
						rowData = UnitConverter2.Reverse(rowData);
						reversedRows[row] = true;
					}
				}
				else
				{
					rowData = UnitConverter2.Reverse(rowData);
					reversedRows[row] = true;
				}
			}
			// Unshifted odd-index rows get one left guard string and all others another; the right
			// guard depends on what the row already ends with.
			if ((row + 1) % 2 == 0 && !lastRowShifted)
			{
				rowData = ResourceStrings.LookupString(641606181) + rowData;
			}
			else
			{
				rowData = ResourceStrings.LookupString(641602734) + rowData;
			}
			if (rowData.EndsWith(ResourceStrings.LookupString(641607822)))
			{
				rowData += ResourceStrings.LookupString(641606181);
			}
			else
			{
				rowData += ResourceStrings.LookupString(641602734);
			}
			// A shifted last row gets one extra leading string, which is why BuildSeparator moves
			// its finder positions one module right for that row.
			if (lastRowShifted)
			{
				rowData = ResourceStrings.LookupString(641607822) + rowData;
			}
			rows[row] = rowData;
		}

		double y = 0d;
		double separatorHeight = GetModuleWidth();
		double bearing = GetBearing();
		for (int row = 0; row < rowCount; row++)
		{
			int rowLength = rows[row].Length;
			string runs = ToRunLengths(rows[row]);
			// Drawing starts one module left of zero: each '0' in the run string advances one
			// light module and each digit draws a bar that many modules wide, widened by the
			// bearing.
			SetCursorX(-GetModuleWidth());
			for (int i = 0; i < runs.Length; i++)
			{
				if (runs[i] >= '1')
				{
					int modules = runs[i] - '0';
					bars.GetShapes().Add(new BoundingBox(GetCursorX(), y, GetModuleWidth() * modules + bearing, GetBarHeight()));
					SetCursorX(GetCursorX() + GetModuleWidth() * modules);
				}
				else
				{
					SetCursorX(GetCursorX() + GetModuleWidth());
				}
			}
			y += GetBarHeight();
			if (row < rowCount - 1)
			{
				string topSeparator = BuildSeparator(true, rows[row], row, false);
				SetCursorX(-GetModuleWidth());
				for (int i = 0; i < rowLength; i++)
				{
					// With no bearing every module goes through AddBarSized; otherwise only dark
					// modules become boxes raised by the bearing, and a dark module followed by
					// another keeps its plain width.
					if (bearing == 0d)
					{
						AddBarSized(topSeparator[i] == '1', GetModuleWidth(), separatorHeight, y);
					}
					else
					{
						if (topSeparator[i] == '1')
						{
							if (i < rowLength - 1 && topSeparator[i + 1] == '1')
							{
								bars.GetShapes().Add(new BoundingBox(GetCursorX(), y - GetBearing(), GetModuleWidth(), GetModuleWidth() + bearing));
							}
							else
							{
								bars.GetShapes().Add(new BoundingBox(GetCursorX(), y - GetBearing(), GetModuleWidth() + bearing, GetModuleWidth() + bearing));
							}
						}
						SetCursorX(GetCursorX() + GetModuleWidth());
					}
				}
				y += separatorHeight;

				// The middle separator covers modules 4 to rowLength-5, alternating from light,
				// and middleSeparator keeps a record of it that the bottom separator checks module
				// by module.
				SetCursorX(GetModuleWidth() * 4d - GetModuleWidth());
				bool dark = false;
				StringBuilder middleSeparator = new StringBuilder(ResourceStrings.LookupString(641613810));
				for (int i = 4; i < rowLength - 4; i++)
				{
					if (bearing == 0d)
					{
						AddBarSized(dark, GetModuleWidth(), separatorHeight, y);
					}
					else
					{
						if (dark)
						{
							if (topSeparator[i] == '1')
							{
								bars.GetShapes().Add(new BoundingBox(GetCursorX(), y, GetModuleWidth() + bearing, GetModuleWidth()));
							}
							else
							{
								bars.GetShapes().Add(new BoundingBox(GetCursorX(), y - bearing, GetModuleWidth() + bearing, GetModuleWidth() + bearing));
							}
						}
						SetCursorX(GetCursorX() + GetModuleWidth());
					}
					dark = !dark;
					middleSeparator.Append(dark ? ResourceStrings.LookupString(641613590) : ResourceStrings.LookupString(641607822));
				}
				middleSeparator.Append(ResourceStrings.LookupString(641605022));
				y += separatorHeight;

				// The bottom separator is built from the next row, passing shifted only when that
				// next row is the shifted last row.
				string bottomSeparator = BuildSeparator(false, rows[row + 1], row + 1, row + 1 == rowCount - 1 & lastRowShifted);
				SetCursorX(-GetModuleWidth());
				for (int i = 0; i < bottomSeparator.Length; i++)
				{
					if (bearing == 0d)
					{
						AddBarSized(bottomSeparator[i] == '1', GetModuleWidth(), separatorHeight, y);
					}
					else
					{
						if (bottomSeparator[i] == '1')
						{
							if (middleSeparator[i] == '1')
							{
								if (i < bottomSeparator.Length - 1 && bottomSeparator[i + 1] == '1')
								{
									if (middleSeparator[i + 1] == '1')
									{
										bars.GetShapes().Add(new BoundingBox(GetCursorX(), y, GetModuleWidth(), GetModuleWidth()));
									}
									else
									{
										bars.GetShapes().Add(new BoundingBox(GetCursorX(), y, GetModuleWidth() + bearing, GetModuleWidth()));
										bars.GetShapes().Add(new BoundingBox(GetCursorX() + GetModuleWidth() + bearing, y - bearing, Math.Abs(bearing), GetModuleWidth() + bearing));
									}
								}
								else
								{
									bars.GetShapes().Add(new BoundingBox(GetCursorX(), y, GetModuleWidth() + bearing, GetModuleWidth()));
								}
							}
							else if (i < bottomSeparator.Length - 1 && bottomSeparator[i + 1] == '1')
							{
								bars.GetShapes().Add(new BoundingBox(GetCursorX(), y - bearing, GetModuleWidth(), GetModuleWidth() + bearing));
							}
							else
							{
								bars.GetShapes().Add(new BoundingBox(GetCursorX(), y - bearing, GetModuleWidth() + bearing, GetModuleWidth() + bearing));
							}
						}
						SetCursorX(GetCursorX() + GetModuleWidth());
					}
				}
				y += separatorHeight;
			}
		}

		if (GetHumanReadable())
		{
			if (Regex.IsMatch(GetText(), ResourceStrings.LookupString(641603288)))
			{
				SetLabel(Gs1128Barcode2.RestoreParentheses(GetText().Replace("È", string.Empty)));
			}
			else
			{
				SetLabel(Gs1128Barcode2.ToHumanReadable(GetText()));
			}
		}

		if (compositeType > 0)
		{
			BarcodeBase3 composite = null;
			if (compositeType == 1)
			{
				// Any failure while building the first composite kind switches compositeType to 2,
				// so the second encoder is tried in its place.
				try
				{
					BitPatternEncoder encoder = new BitPatternEncoder();
					composite = encoder;
					encoder.segmentCount = GetCompositeWidth();
					composite.SetText(compositeText);
					composite.SetModuleWidth(GetModuleWidth());
					composite.SetWideRatio(GetWideRatio());
					composite.CreateBars();
					if (composite.GetProperties().Count > 0)
					{
						foreach (object key in composite.GetProperties().Keys)
						{
							GetProperties().Add(key, composite.GetProperties()[key]);
						}
					}
				}
				catch
				{
					compositeType = 2;
				}
			}
			if (compositeType == 2)
			{
				MicroPdf417Encoder encoder = new MicroPdf417Encoder();
				composite = encoder;
				encoder.CompactionMode = GetCompositeWidth();
				composite.SetText(compositeText);
				composite.SetModuleWidth(GetModuleWidth());
				composite.SetWideRatio(GetWideRatio());
				composite.CreateBars();
				if (composite.GetProperties().Count > 0)
				{
					foreach (object key in composite.GetProperties().Keys)
					{
						GetProperties().Add(key, composite.GetProperties()[key]);
					}
				}
			}
			// The linear rows are moved down by the composite's height plus one module and the
			// composite shapes right by one module, so the composite sits on top.
			if (composite.GetBars().GetShapes().Count > 0)
			{
				string firstRow = rows[0];
				bool insideBar = false;
				ShapeBounds linearShapes = new ShapeBounds();
				linearShapes.GetShapes().AddRange(GetBars().GetShapes());
				GetBars().GetShapes().Clear();
				PointD compositeSize = composite.GetBars().GetSize();
				linearShapes.GetSize();
				double offset = GetModuleWidth();
				double compositeHeight = compositeSize.GetY();
				for (int i = 0; i < composite.GetBars().GetShapes().Count; i++)
				{
					BoundingBox box = composite.GetBars().GetShapes()[i];
					box.SetLeft(box.GetLeft() + offset);
					composite.GetBars().GetShapes()[i] = box;
				}
				GetBars().GetShapes().AddRange(composite.GetBars().GetShapes());
				for (int i = 0; i < linearShapes.GetShapes().Count; i++)
				{
					BoundingBox box = linearShapes.GetShapes()[i];
					box.SetTop(box.GetTop() + (compositeHeight + GetModuleWidth()));
					linearShapes.GetShapes()[i] = box;
				}
				GetBars().GetShapes().AddRange(linearShapes.GetShapes());

				// The row between them follows the first linear row from module 4: light modules
				// become boxes, except in the 16 modules from each segment start (19, 68, ...),
				// where light modules alternate drawn and skipped, the first light after a dark
				// one being drawn.
				double x = 3d * GetModuleWidth();
				int segmentStart = -1;
				for (int i = 4; i < firstRow.Length - 4; i++)
				{
					if ((i - 19) % 49 == 0)
					{
						segmentStart = i;
					}
					if (i > 18 && i - segmentStart <= 15)
					{
						if (firstRow[i] == '0' && firstRow[i - 1] == '1')
						{
							insideBar = true;
						}
						if (firstRow[i] == '0' & insideBar)
						{
							GetBars().GetShapes().Add(new BoundingBox(x, compositeHeight, GetModuleWidth(), GetModuleWidth(), true));
						}
						if (firstRow[i] == '0')
						{
							insideBar = !insideBar;
						}
					}
					else if (firstRow[i] == '0')
					{
						GetBars().GetShapes().Add(new BoundingBox(x, compositeHeight, GetModuleWidth(), GetModuleWidth(), true));
					}
					x += GetModuleWidth();
				}
			}
		}
	}

	/// <summary>
	/// Outside each 13-module finder region every module is inverted; inside it dark modules become
	/// light and light modules alternate, starting dark after each dark module. The first and last
	/// four modules are forced light, and a reversed row is un-reversed first so finder positions
	/// count from the data's start, then the result is reversed back.
	/// </summary>
	private string BuildSeparator(bool isTop, string row, int rowIndex, bool shifted)
	{
		int pairsPerRow = columns / 2;
		int finderIndex = rowIndex * pairsPerRow;
		bool reversed = reversedRows[rowIndex];
		string source;
		if (reversed)
		{
			source = UnitConverter2.Reverse(row);
		}
		else
		{
			source = row;
		}
		StringBuilder builder = new StringBuilder();
		int length = source.Length;
		// The first finder starts at module 19 or 21 depending on finderSequence, one more for a
		// shifted row, and each later finder 49 modules further on.
		int finderStart = (finderSequence[finderIndex] == 1 ? 19 : 21) + (shifted ? 1 : 0);
		int finderEnd = finderStart + 12;
		bool light = true;
		for (int i = 0; i < length; i++)
		{
			if (i < finderStart || i > finderEnd)
			{
				builder.Append(source[i] == '1' ? '0' : '1');
				if (i > finderEnd)
				{
					finderStart += 49;
					finderIndex++;
					if (finderIndex < finderSequence.Length)
					{
						finderEnd = finderStart + 12;
					}
				}
			}
			else if (source[i] == '1')
			{
				builder.Append('0');
				light = true;
			}
			else
			{
				builder.Append(light ? '1' : '0');
				light = !light;
			}
		}
		for (int i = 0; i < 4; i++)
		{
			builder[i] = '0';
			builder[length - (i + 1)] = '0';
		}
		if (reversed)
		{
			return UnitConverter2.Reverse(builder.ToString());
		}
		return builder.ToString();
	}

	/// <summary>
	/// Example: "0110111" becomes "0203": each '0' stays '0', and each run of '1's becomes its
	/// length.
	/// </summary>
	private string ToRunLengths(string modules)
	{
		StringBuilder builder = new StringBuilder();
		int run = 0;
		for (int i = 0; i < modules.Length; i++)
		{
			if (modules[i] == '0')
			{
				if (run > 0)
				{
					builder.Append(run.ToString());
					run = 0;
				}
				builder.Append('0');
			}
			else
			{
				run++;
			}
		}
		if (run > 0)
		{
			builder.Append(run.ToString());
		}
		return builder.ToString();
	}

	/// <summary>
	/// One flag per row, set by Encode, telling BuildSeparator whether that row's modules were
	/// reversed.
	/// </summary>
	private bool[] reversedRows;
	private int columns = 4;
}
