/*
 * Pads the text to 13 digits and draws it as two rows of bars with a one-module separator row
 * between them, and can stack a composite symbol above. ConvertToCharacters turns the number into
 * element widths, which are split in half into an upper row and a lower row. The separator row is
 * derived from both expanded rows. The upper row's module bits are kept so that, with a composite,
 * one-module fill boxes can go into the gap between the composite and the rows. CompositeType
 * picks the composite encoder and may be changed to 2 here.
 */
using System.Text;

internal sealed class PlanetBarcode : DataBar14
{
    protected override short GetCodeLevel()
    {
        return 2;
    }

    protected override void Encode()
    {
        HasCompositeLink = CompositeType > 0;

        string data;
        if (HasCompositeLink)
        {
            // With a composite, the stored prefix goes in front of the padded digits. The label
            // code later skips that first character when data has 14 characters.
            data = string.Concat(ResourceStrings.LookupString(641613590), GetText().PadLeft(13, '0'));
        }
        else
        {
            data = GetText().PadLeft(13, '0');
        }

        long value = long.Parse(data);
        string widths = ConvertToCharacters(value);
        int length = widths.Length / 2;
        string leftWidths = string.Concat(widths.Substring(0, length), ResourceStrings.LookupString(641605232));
        string rightWidths = string.Concat(ResourceStrings.LookupString(641605232), widths.Substring(length));
        string upperPattern = ExpandPattern(leftWidths, false);
        string lowerPattern = ExpandPattern(rightWidths, true);

        StringBuilder separator = new StringBuilder();
        length = upperPattern.Length;
        separator.Append('0');
        // Where the upper and lower rows agree at a module, the separator takes the opposite
        // value. Where they differ, it flips from the previous separator module. The lower pattern
        // must be at least as long as the upper one, or the index throws.
        for (int i = 1; i < length; i++)
        {
            if (upperPattern[i] == lowerPattern[i])
            {
                separator.Append(upperPattern[i] == '1' ? '0' : '1');
            }
            else
            {
                separator.Append(separator[i - 1] == '1' ? '0' : '1');
            }
        }
        // The first four and last four separator modules are then forced to '0', whatever was
        // computed for them.
        for (int i = 0; i < 4; i++)
        {
            separator[i] = '0';
            separator[length - (i + 1)] = '0';
        }
        string separatorPattern = separator.ToString();

        // Heights are counted in modules. With a module width of 2, the upper row is 10 high, the
        // separator 2 and the lower row 14.
        double upperHeight = 5d * GetModuleWidth();
        double lowerHeight = 7d * GetModuleWidth();
        double separatorHeight = GetModuleWidth();

        StringBuilder upperBits = new StringBuilder();
        bool isBar = true;
        // The upper row starts one module in and skips the first width entry. Each digit is an
        // element width in modules, alternating bar and space. upperBits records each element
        // padded with '1' or '0' to its width, for the composite gap later.
        SetCursorX(GetModuleWidth());
        for (int i = 1; i < leftWidths.Length; i++)
        {
            int width = leftWidths[i] - '0';
            AddBarSized(isBar, GetModuleWidth() * width, upperHeight, 0d);
            upperBits.Append(isBar ? ResourceStrings.LookupString(641613590).PadRight(width, '1') : ResourceStrings.LookupString(641607822).PadRight(width, '0'));
            isBar = !isBar;
        }

        SetCursorX(0d);
        for (int i = 0; i < length; i++)
        {
            // With zero bearing, each separator module goes through AddBarSized at y =
            // upperHeight. Otherwise bar modules are drawn directly, raised and lengthened by the
            // bearing. They are widened by it only when the next module is not a bar, and the
            // cursor is advanced here for every module.
            if (GetBearing() == 0d)
            {
                AddBarSized(separatorPattern[i] == '1', GetModuleWidth(), separatorHeight, upperHeight);
            }
            else
            {
                if (separatorPattern[i] == '1')
                {
                    if (i < length - 1 && separatorPattern[i + 1] == '1')
                    {
                        bars.GetShapes().Add(new BoundingBox(GetCursorX(), upperHeight - GetBearing(), GetModuleWidth(), GetModuleWidth() + GetBearing()));
                    }
                    else
                    {
                        bars.GetShapes().Add(new BoundingBox(GetCursorX(), upperHeight - GetBearing(), GetModuleWidth() + GetBearing(), GetModuleWidth() + GetBearing()));
                    }
                }
                SetCursorX(GetCursorX() + GetModuleWidth());
            }
        }

        SetCursorX(0d);
        isBar = true;
        // The lower row starts at x = 0, uses every width entry and sits below the upper row and
        // the separator.
        for (int i = 0; i < rightWidths.Length; i++)
        {
            AddBarSized(isBar, GetModuleWidth() * (rightWidths[i] - '0'), lowerHeight, separatorHeight + upperHeight);
            isBar = !isBar;
        }

        if (GetHumanReadable())
        {
            int start = 0;
            if (data.Length == 14)
            {
                start = 1;
            }
            string gtin = data.Substring(start, 13);
            SetLabel(string.Concat(ResourceStrings.LookupString(641603486), gtin, BarcodeBase3.GetEan13CheckDigit(gtin).ToString()));
        }

        if (CompositeType > 0)
        {
            BarcodeBase3 composite = null;
            if (CompositeType == 1)
            {
                // Any exception from the first encoder sets CompositeType to 2. The
                // MicroPdf417Encoder block below then runs instead, and the changed value stays on
                // this object.
                try
                {
                    composite = new BitPatternEncoder { segmentCount = GetCodeLevel() };
                    composite.SetText(CompositeText);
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
                    CompositeType = 2;
                }
            }
            if (CompositeType == 2)
            {
                composite = new MicroPdf417Encoder { CompactionMode = GetCodeLevel() };
                composite.SetText(CompositeText);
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

            // The linear shapes are set aside first. The composite is then shifted right by one
            // module and added, and the linear shapes move down by the composite height plus one
            // module.
            if (composite.GetBars().GetShapes().Count > 0)
            {
                ShapeBounds linear = new ShapeBounds();
                linear.GetShapes().AddRange(GetBars().GetShapes());
                GetBars().GetShapes().Clear();

                PointD compositeSize = composite.GetBars().GetSize();
                double offsetX = GetModuleWidth();
                double compositeHeight = compositeSize.GetY();

                for (int i = 0; i < composite.GetBars().GetShapes().Count; i++)
                {
                    BoundingBox box = composite.GetBars().GetShapes()[i];
                    box.SetLeft(box.GetLeft() + offsetX);
                    composite.GetBars().GetShapes()[i] = box;
                }
                GetBars().GetShapes().AddRange(composite.GetBars().GetShapes());

                for (int i = 0; i < linear.GetShapes().Count; i++)
                {
                    BoundingBox box = linear.GetShapes()[i];
                    box.SetTop(box.GetTop() + (compositeHeight + GetModuleWidth()));
                    linear.GetShapes()[i] = box;
                }
                GetBars().GetShapes().AddRange(linear.GetShapes());

                // Fill boxes are one module square at y = compositeHeight, starting five modules
                // in and skipping four bits at each end. Up to index 17 and past 32, every '0'
                // module gets a box. Between those indexes, '0' modules alternate, and the first
                // space module after a bar always gets one.
                double x = 5d * GetModuleWidth();
                for (int i = 4; i < upperBits.Length - 4; i++)
                {
                    if (i <= 17 && upperBits[i] == '0')
                    {
                        GetBars().GetShapes().Add(new BoundingBox(x, compositeHeight, GetModuleWidth(), GetModuleWidth(), true));
                    }
                    else if (i > 17 && i <= 32)
                    {
                        if (upperBits[i] == '0' && upperBits[i - 1] == '1')
                        {
                            isBar = true;
                        }
                        if (upperBits[i] == '0' && isBar)
                        {
                            GetBars().GetShapes().Add(new BoundingBox(x, compositeHeight, GetModuleWidth(), GetModuleWidth(), true));
                        }
                        if (upperBits[i] == '0')
                        {
                            isBar = !isBar;
                        }
                    }
                    else if (i > 32 && upperBits[i] == '0')
                    {
                        GetBars().GetShapes().Add(new BoundingBox(x, compositeHeight, GetModuleWidth(), GetModuleWidth(), true));
                    }
                    x += GetModuleWidth();
                }
            }
        }
    }
}
