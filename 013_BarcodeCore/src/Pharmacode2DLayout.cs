/*
 * Surrounds the symbol built by the base class with optional trigger bars and color field
 * rectangles. BuildModules lets the base class build the modules, then computes offsetX and
 * offsetY, the room reserved left of and above the symbol. It puts trigger bars and color fields
 * into a fresh ShapeBounds, appends every base module shifted by both offsets, and installs that
 * collection as the bars. Placement depends on TriggerMark, ColorFields and whether SymbolColumns
 * equals SymbolRows, with most gaps counted in multiples of GetModuleSize().
 */
using Neodynamic.SDK.BarcodeCore;

internal sealed class Pharmacode2DLayout : DataMatrixBarcode
{
	/// <summary>
	/// Left and Top reserve room before the symbol through the offsets; Right and Bottom are placed
	/// past the symbol's measured size; None draws no bars.
	/// </summary>
	public Pharmacode2DTriggerMark TriggerMark = Pharmacode2DTriggerMark.Left;

	/// <summary>
	/// Standard adds fields above and below; both ExtraColors variants also choose their layout by
	/// whether the symbol is square.
	/// </summary>
	public Pharmacode2DColorFields ColorFields = Pharmacode2DColorFields.Standard;

	/// <summary>
	/// Each entry is the last BoundingBox argument of one color field: Standard reads 0 to 3,
	/// ExtraColorsVariantA reads 0 to 5, or 0 to 7 when square, and ExtraColorsVariantB reads all
	/// eight.
	/// </summary>
	public uint[] ColorIndices = new uint[8];

	/// <summary>
	/// BoundingBox arguments are used as left, top, width, height and an optional ColorIndices
	/// entry, and GetBearing() is subtracted from every width and height.
	/// </summary>
	protected override void BuildModules()
	{
		// Must run first: size is measured from the bars it builds, and the final loop re-adds
		// those modules.
		base.BuildModules();
		// Left trigger adds the fixed constant plus three modules; ExtraColorsVariantA adds five
		// modules for its left fields; ExtraColorsVariantB on a non-square symbol adds 17 modules
		// for four left columns.
		double offsetX = 0.0;
		if (TriggerMark == Pharmacode2DTriggerMark.Left)
		{
			offsetX += 0.13779528439044952 + GetModuleSize() * 3.0;
		}
		if (ColorFields != Pharmacode2DColorFields.None && ColorFields != Pharmacode2DColorFields.Standard)
		{
			if (ColorFields == Pharmacode2DColorFields.ExtraColorsVariantA)
			{
				offsetX += GetModuleSize() * 5.0;
			}
			else if (SymbolColumns != SymbolRows)
			{
				// Example with module 0.5 and no Left trigger: offsetX is 8.5, so left columns at
				// offsetX minus 17, 13, 9 and 5 modules start at 0, 2, 4 and 6, each 1.0 wide.
				offsetX += GetModuleSize() * 17.0;
			}
		}
		// Top trigger adds the constant plus three modules; Standard and ExtraColorsVariantA add
		// five modules for one row of top fields; ExtraColorsVariantB on a square symbol adds nine
		// for two rows.
		double offsetY = 0.0;
		if (TriggerMark == Pharmacode2DTriggerMark.Top)
		{
			offsetY += 0.13779528439044952 + GetModuleSize() * 3.0;
		}
		if (ColorFields != Pharmacode2DColorFields.None)
		{
			if (ColorFields == Pharmacode2DColorFields.Standard || ColorFields == Pharmacode2DColorFields.ExtraColorsVariantA)
			{
				offsetY += GetModuleSize() * 5.0;
			}
			else if (SymbolColumns == SymbolRows)
			{
				offsetY += GetModuleSize() * 9.0;
			}
		}
		// Extent of the base symbol alone, taken before anything is added; every placement right
		// of or below the symbol derives from it.
		PointD size = GetBars().GetSize();
		ShapeBounds shapes = new ShapeBounds();
		if (TriggerMark != Pharmacode2DTriggerMark.None)
		{
			// Three bars as tall as the symbol, starting at offsetY: 2/50.8 wide at 0, then 1/50.8
			// wide at 3/50.8 and 6/50.8, leaving gaps of 1/50.8 and 2/50.8.
			if (TriggerMark == Pharmacode2DTriggerMark.Left)
			{
				shapes.GetShapes().Add(new BoundingBox(0.0, offsetY, 2.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
				shapes.GetShapes().Add(new BoundingBox(3.0 / 50.8, offsetY, 1.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
				shapes.GetShapes().Add(new BoundingBox(6.0 / 50.8, offsetY, 1.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
			}
			else if (TriggerMark == Pharmacode2DTriggerMark.Top)
			{
				// Same pattern laid horizontally, as wide as the symbol and starting at offsetX.
				shapes.GetShapes().Add(new BoundingBox(offsetX, 0.0, size.GetX() - GetBearing(), 2.0 / 50.8 - GetBearing()));
				shapes.GetShapes().Add(new BoundingBox(offsetX, 3.0 / 50.8, size.GetX() - GetBearing(), 1.0 / 50.8 - GetBearing()));
				shapes.GetShapes().Add(new BoundingBox(offsetX, 6.0 / 50.8, size.GetX() - GetBearing(), 1.0 / 50.8 - GetBearing()));
			}
			else if (TriggerMark == Pharmacode2DTriggerMark.Right)
			{
				// Mirrored so the wide bar is outermost: narrow bars at base x and base x +
				// 3/50.8, wide bar at + 5/50.8, where base x lies a number of modules past size.X.
				if (ColorFields == Pharmacode2DColorFields.None)
				{
					// With a Right trigger and no fields offsetY is 0, so top 0 matches the
					// offsetY used below.
					shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 3.0 + 5.0 / 50.8, 0.0, 2.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
					shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 3.0 + 3.0 / 50.8, 0.0, 1.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
					shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 3.0, 0.0, 1.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
				}
				else if (ColorFields == Pharmacode2DColorFields.Standard)
				{
					shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 3.0 + 5.0 / 50.8, offsetY, 2.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
					shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 3.0 + 3.0 / 50.8, offsetY, 1.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
					shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 3.0, offsetY, 1.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
				}
				else if (ColorFields == Pharmacode2DColorFields.ExtraColorsVariantA)
				{
					// offsetX is 5 modules, so the right side field spans size.X + 8 to + 10
					// modules and bars at + 13 keep a three module gap.
					shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 13.0 + 5.0 / 50.8, offsetY, 2.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
					shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 13.0 + 3.0 / 50.8, offsetY, 1.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
					shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 13.0, offsetY, 1.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
				}
				else if (ColorFields == Pharmacode2DColorFields.ExtraColorsVariantB)
				{
					// Square symbols carry their extra fields above and below, so offsetX stays 0
					// and the three module gap holds.
					if (SymbolColumns == SymbolRows)
					{
						shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 3.0 + 5.0 / 50.8, offsetY, 2.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
						shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 3.0 + 3.0 / 50.8, offsetY, 1.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
						shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 3.0, offsetY, 1.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
					}
					else
					{
						// offsetX is 17 modules and the outermost right column ends at size.X + 34
						// modules, so bars start at + 37.
						shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 37.0 + 5.0 / 50.8, offsetY, 2.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
						shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 37.0 + 3.0 / 50.8, offsetY, 1.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
						shapes.GetShapes().Add(new BoundingBox(size.GetX() + GetModuleSize() * 37.0, offsetY, 1.0 / 50.8 - GetBearing(), size.GetY() - GetBearing()));
					}
				}
			}
			else if (TriggerMark == Pharmacode2DTriggerMark.Bottom)
			{
				if (ColorFields == Pharmacode2DColorFields.None)
				{
					// Horizontal bars below the symbol, wide bar outermost: narrow at size.Y + 3
					// modules and + 3/50.8, wide at + 5/50.8.
					shapes.GetShapes().Add(new BoundingBox(0.0, size.GetY() + GetModuleSize() * 3.0 + 5.0 / 50.8, size.GetX() - GetBearing(), 2.0 / 50.8 - GetBearing()));
					shapes.GetShapes().Add(new BoundingBox(0.0, size.GetY() + GetModuleSize() * 3.0 + 3.0 / 50.8, size.GetX() - GetBearing(), 1.0 / 50.8 - GetBearing()));
					shapes.GetShapes().Add(new BoundingBox(0.0, size.GetY() + GetModuleSize() * 3.0, size.GetX() - GetBearing(), 1.0 / 50.8 - GetBearing()));
				}
				else if (ColorFields == Pharmacode2DColorFields.Standard)
				{
					// Bottom fields span offsetY + size.Y + 3 to + 5 modules, so bars start three
					// modules later at + 8.
					shapes.GetShapes().Add(new BoundingBox(0.0, offsetY + size.GetY() + GetModuleSize() * 8.0 + 5.0 / 50.8, size.GetX() - GetBearing(), 2.0 / 50.8 - GetBearing()));
					shapes.GetShapes().Add(new BoundingBox(0.0, offsetY + size.GetY() + GetModuleSize() * 8.0 + 3.0 / 50.8, size.GetX() - GetBearing(), 1.0 / 50.8 - GetBearing()));
					shapes.GetShapes().Add(new BoundingBox(0.0, offsetY + size.GetY() + GetModuleSize() * 8.0, size.GetX() - GetBearing(), 1.0 / 50.8 - GetBearing()));
				}
				else if (ColorFields == Pharmacode2DColorFields.ExtraColorsVariantA)
				{
					// Vertical placement as for Standard, shifted right by offsetX to line up with
					// the symbol.
					shapes.GetShapes().Add(new BoundingBox(offsetX, offsetY + size.GetY() + GetModuleSize() * 8.0 + 5.0 / 50.8, size.GetX() - GetBearing(), 2.0 / 50.8 - GetBearing()));
					shapes.GetShapes().Add(new BoundingBox(offsetX, offsetY + size.GetY() + GetModuleSize() * 8.0 + 3.0 / 50.8, size.GetX() - GetBearing(), 1.0 / 50.8 - GetBearing()));
					shapes.GetShapes().Add(new BoundingBox(offsetX, offsetY + size.GetY() + GetModuleSize() * 8.0, size.GetX() - GetBearing(), 1.0 / 50.8 - GetBearing()));
				}
				else if (ColorFields == Pharmacode2DColorFields.ExtraColorsVariantB)
				{
					if (SymbolColumns == SymbolRows)
					{
						// Two bottom rows end at offsetY + size.Y + 9 modules, so bars start at +
						// 12.
						shapes.GetShapes().Add(new BoundingBox(0.0, offsetY + size.GetY() + GetModuleSize() * 12.0 + 5.0 / 50.8, size.GetX() - GetBearing(), 2.0 / 50.8 - GetBearing()));
						shapes.GetShapes().Add(new BoundingBox(0.0, offsetY + size.GetY() + GetModuleSize() * 12.0 + 3.0 / 50.8, size.GetX() - GetBearing(), 1.0 / 50.8 - GetBearing()));
						shapes.GetShapes().Add(new BoundingBox(0.0, offsetY + size.GetY() + GetModuleSize() * 12.0, size.GetX() - GetBearing(), 1.0 / 50.8 - GetBearing()));
					}
					else
					{
						// Here the fields are side columns and offsetY is 0, so bars are placed
						// from size.Y alone.
						shapes.GetShapes().Add(new BoundingBox(offsetX, size.GetY() + GetModuleSize() * 8.0 + 5.0 / 50.8, size.GetX() - GetBearing(), 2.0 / 50.8 - GetBearing()));
						shapes.GetShapes().Add(new BoundingBox(offsetX, size.GetY() + GetModuleSize() * 8.0 + 3.0 / 50.8, size.GetX() - GetBearing(), 1.0 / 50.8 - GetBearing()));
						shapes.GetShapes().Add(new BoundingBox(offsetX, size.GetY() + GetModuleSize() * 8.0, size.GetX() - GetBearing(), 1.0 / 50.8 - GetBearing()));
					}
				}
			}
		}
		if (ColorFields != Pharmacode2DColorFields.None)
		{
			if (ColorFields == Pharmacode2DColorFields.Standard)
			{
				// Two fields above and two below, each half the symbol's width and two modules
				// tall; below they start three modules past the symbol's bottom.
				if (TriggerMark == Pharmacode2DTriggerMark.None || TriggerMark == Pharmacode2DTriggerMark.Left || TriggerMark == Pharmacode2DTriggerMark.Right)
				{
					// offsetY is 5 modules here, so a top field at 0 ends three modules above the
					// symbol.
					shapes.GetShapes().Add(new BoundingBox(offsetX, 0.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[0]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() / 2.0, 0.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[1]));
					shapes.GetShapes().Add(new BoundingBox(offsetX, offsetY + size.GetY() + GetModuleSize() * 3.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[2]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() / 2.0, offsetY + size.GetY() + GetModuleSize() * 3.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[3]));
				}
				else if (TriggerMark == Pharmacode2DTriggerMark.Top)
				{
					// Top fields sit under the trigger bars at offsetY - 5 modules, keeping the
					// three module gap.
					shapes.GetShapes().Add(new BoundingBox(offsetX, offsetY - GetModuleSize() * 5.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[0]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() / 2.0, offsetY - GetModuleSize() * 5.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[1]));
					shapes.GetShapes().Add(new BoundingBox(offsetX, offsetY + size.GetY() + GetModuleSize() * 3.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[2]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() / 2.0, offsetY + size.GetY() + GetModuleSize() * 3.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[3]));
				}
				else if (TriggerMark == Pharmacode2DTriggerMark.Bottom)
				{
					// Same placement as the None, Left and Right branch; the Bottom trigger bars
					// were already placed below these fields.
					shapes.GetShapes().Add(new BoundingBox(offsetX, 0.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[0]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() / 2.0, 0.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[1]));
					shapes.GetShapes().Add(new BoundingBox(offsetX, offsetY + size.GetY() + GetModuleSize() * 3.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[2]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() / 2.0, offsetY + size.GetY() + GetModuleSize() * 3.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[3]));
				}
			}
			else if (ColorFields == Pharmacode2DColorFields.ExtraColorsVariantA)
			{
				// The ternary applies the same Top trigger shift as Standard; otherwise top fields
				// sit at 0.
				shapes.GetShapes().Add(new BoundingBox(offsetX, (TriggerMark == Pharmacode2DTriggerMark.Top) ? (offsetY - GetModuleSize() * 5.0) : 0.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[0]));
				shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() / 2.0, (TriggerMark == Pharmacode2DTriggerMark.Top) ? (offsetY - GetModuleSize() * 5.0) : 0.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[1]));
				shapes.GetShapes().Add(new BoundingBox(offsetX, offsetY + size.GetY() + GetModuleSize() * 3.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[2]));
				shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() / 2.0, offsetY + size.GetY() + GetModuleSize() * 3.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[3]));
				// Square symbols add side fields split in halves, entries 4 and 5 on the lower
				// half and 6 and 7 on the upper, each two modules wide with a three module gap on
				// both sides.
				if (SymbolColumns == SymbolRows)
				{
					shapes.GetShapes().Add(new BoundingBox(offsetX - GetModuleSize() * 5.0, offsetY + size.GetY() / 2.0, GetModuleSize() * 2.0 - GetBearing(), size.GetY() / 2.0 - GetBearing(), ColorIndices[4]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() + GetModuleSize() * 3.0, offsetY + size.GetY() / 2.0, GetModuleSize() * 2.0 - GetBearing(), size.GetY() / 2.0 - GetBearing(), ColorIndices[5]));
					shapes.GetShapes().Add(new BoundingBox(offsetX - GetModuleSize() * 5.0, offsetY, GetModuleSize() * 2.0 - GetBearing(), size.GetY() / 2.0 - GetBearing(), ColorIndices[6]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() + GetModuleSize() * 3.0, offsetY, GetModuleSize() * 2.0 - GetBearing(), size.GetY() / 2.0 - GetBearing(), ColorIndices[7]));
				}
				else
				{
					// Non-square symbols get one full-height field per side, reading only entries
					// 4 and 5.
					shapes.GetShapes().Add(new BoundingBox(offsetX - GetModuleSize() * 5.0, offsetY, GetModuleSize() * 2.0 - GetBearing(), size.GetY() - GetBearing(), ColorIndices[4]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() + GetModuleSize() * 3.0, offsetY, GetModuleSize() * 2.0 - GetBearing(), size.GetY() - GetBearing(), ColorIndices[5]));
				}
			}
			else if (ColorFields == Pharmacode2DColorFields.ExtraColorsVariantB)
			{
				// Four rows of half-width fields: entries 0, 1 at offsetY - 5 and 4, 5 at - 9
				// modules above; 2, 3 at + 3 and 6, 7 at + 7 modules below size.Y.
				if (SymbolColumns == SymbolRows)
				{
					shapes.GetShapes().Add(new BoundingBox(offsetX, offsetY - GetModuleSize() * 5.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[0]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() / 2.0, offsetY - GetModuleSize() * 5.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[1]));
					shapes.GetShapes().Add(new BoundingBox(offsetX, offsetY + size.GetY() + GetModuleSize() * 3.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[2]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() / 2.0, offsetY + size.GetY() + GetModuleSize() * 3.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[3]));
					shapes.GetShapes().Add(new BoundingBox(offsetX, offsetY - GetModuleSize() * 9.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[4]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() / 2.0, offsetY - GetModuleSize() * 9.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[5]));
					shapes.GetShapes().Add(new BoundingBox(offsetX, offsetY + size.GetY() + GetModuleSize() * 7.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[6]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() / 2.0, offsetY + size.GetY() + GetModuleSize() * 7.0, size.GetX() / 2.0 - GetBearing(), GetModuleSize() * 2.0 - GetBearing(), ColorIndices[7]));
				}
				else
				{
					// Eight full-height columns alternating sides and stepping out four modules
					// per pair: left at offsetX - 5, - 9, - 13, - 17 modules, right at + 3, + 7, +
					// 11, + 15 past the symbol.
					shapes.GetShapes().Add(new BoundingBox(offsetX - GetModuleSize() * 5.0, offsetY, GetModuleSize() * 2.0 - GetBearing(), size.GetY() - GetBearing(), ColorIndices[0]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() + GetModuleSize() * 3.0, offsetY, GetModuleSize() * 2.0 - GetBearing(), size.GetY() - GetBearing(), ColorIndices[1]));
					shapes.GetShapes().Add(new BoundingBox(offsetX - GetModuleSize() * 9.0, offsetY, GetModuleSize() * 2.0 - GetBearing(), size.GetY() - GetBearing(), ColorIndices[2]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() + GetModuleSize() * 7.0, offsetY, GetModuleSize() * 2.0 - GetBearing(), size.GetY() - GetBearing(), ColorIndices[3]));
					shapes.GetShapes().Add(new BoundingBox(offsetX - GetModuleSize() * 13.0, offsetY, GetModuleSize() * 2.0 - GetBearing(), size.GetY() - GetBearing(), ColorIndices[4]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() + GetModuleSize() * 11.0, offsetY, GetModuleSize() * 2.0 - GetBearing(), size.GetY() - GetBearing(), ColorIndices[5]));
					shapes.GetShapes().Add(new BoundingBox(offsetX - GetModuleSize() * 17.0, offsetY, GetModuleSize() * 2.0 - GetBearing(), size.GetY() - GetBearing(), ColorIndices[6]));
					shapes.GetShapes().Add(new BoundingBox(offsetX + size.GetX() + GetModuleSize() * 15.0, offsetY, GetModuleSize() * 2.0 - GetBearing(), size.GetY() - GetBearing(), ColorIndices[7]));
				}
			}
		}
		// Modules are appended after the decorations, each moved by offsetX and offsetY into the
		// reserved space; default(BoundingBox) can take setter calls only because BoundingBox is a
		// struct.
		foreach (BoundingBox module in bars.GetShapes())
		{
			BoundingBox shape = default(BoundingBox);
			shape.SetBoolValue(module.GetBoolValue());
			shape.SetHeight(module.GetHeight());
			shape.SetWidth(module.GetWidth());
			shape.SetTop(module.GetTop() + offsetY);
			shape.SetLeft(module.GetLeft() + offsetX);
			shapes.GetShapes().Add(shape);
		}
		// Installs the combined collection of trigger bars, color fields and shifted modules as
		// the bars.
		SetBars(shapes);
	}
}
