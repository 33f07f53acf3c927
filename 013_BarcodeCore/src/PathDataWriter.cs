/*
 * Serializes a path mark into text: an optional style line, an optional spacing line, the base
 * placement, one line per coordinate pair, and optional closing, enabled and reversed lines.
 * Coordinates are parsed from the path text, converted to device units and offset from the mark's
 * origin, with y subtracted so that path y values grow upward.
 */
using System;
using System.Globalization;
using System.Text;

internal sealed class PathDataWriter : PlacedMark
{
    private string pathData;

    public string GetText3()
    {
        return pathData;
    }

    public void SetText3(string value)
    {
        pathData = value;
    }

    protected internal override string GetValue()
    {
        double number;
        StringBuilder builder = new StringBuilder();
        if (GetStyle() != null)
        {
            builder.Append(GetStyle().GetValue());
            builder.Append(Environment.NewLine);
        }
        if (GetSpacing() > 0d)
        {
            number = GetSpacing();
            builder.Append(number.ToString(CultureInfo.InvariantCulture));
            builder.Append(ResourceStrings.LookupString(641662469));
            builder.Append(Environment.NewLine);
        }

        // originX and originY are saved before any shift, so every point below is measured from
        // the unshifted origin.
        double[] values = PathUtilities.ParseNumbers(GetText3());
        int index = 0;
        double originX = GetOriginX();
        double originY = GetOriginY();
        if (GetText3().StartsWith(ResourceStrings.LookupString(641609637)))
        {
            // With the leading prefix and at least two numbers, the first pair moves the stored
            // origin and is consumed. The change stays on the mark after this call returns.
            if (values.Length >= 2)
            {
                SetOriginX(GetOriginX() + UnitConverter.ToDeviceUnits(values[0]));
                SetOriginY(GetOriginY() - UnitConverter.ToDeviceUnits(values[1]));
                index += 2;
            }
        }

        // Base placement is written after the origin shift, so it reflects the moved origin.
        builder.Append(base.GetValue());
        builder.Append(Environment.NewLine);

        // With two values or fewer no points are written, whether or not the values were consumed
        // as the move.
        if (values.Length > 2)
        {
            // Values are read in pairs. An odd trailing value is ignored, because the loop needs
            // two values remaining.
            while (index <= values.Length - 2)
            {
                number = originX + UnitConverter.ToDeviceUnits(values[index]);
                builder.Append(number.ToString(CultureInfo.InvariantCulture));
                index++;
                builder.Append(' ');
                number = originY - UnitConverter.ToDeviceUnits(values[index]);
                builder.Append(number.ToString(CultureInfo.InvariantCulture));
                index++;
                builder.Append(ResourceStrings.LookupString(641662566));
                // A newline separates the points, with none after the last one.
                if (index <= values.Length - 2)
                {
                    builder.Append(Environment.NewLine);
                }
            }
        }

        if (GetText3().EndsWith(ResourceStrings.LookupString(641609677)))
        {
            builder.Append(Environment.NewLine);
            builder.Append(ResourceStrings.LookupString(641662548));
        }
        if (GetIsEnabled())
        {
            builder.Append(Environment.NewLine);
            builder.Append(ResourceStrings.LookupString(641662482));
        }
        if (GetIsReversed())
        {
            builder.Append(Environment.NewLine);
            builder.Append(ResourceStrings.LookupString(641662577));
        }
        return builder.ToString();
    }
}
