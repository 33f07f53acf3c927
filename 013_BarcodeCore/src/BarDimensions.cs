/*
 * Holds a bar width and height on top of a placed mark and writes them, together with the mark's
 * own state, as a block of text lines. GetValue puts the style's text first when a style is set,
 * then the base mark's text, then lines built from the width, the height and the negated width,
 * and then optional lines for the enabled, spacing and reversed states.
 */
using System;
using System.Globalization;
using System.Text;

internal sealed class BarDimensions : PlacedMark
{
    private double barHeight;
    private double barWidth;

    public double GetBarHeight()
    {
        return barHeight;
    }

    public void SetBarHeight(double value)
    {
        barHeight = value;
    }

    public double GetBarWidth()
    {
        return barWidth;
    }

    public void SetBarWidth(double value)
    {
        barWidth = value;
    }

    protected internal override string GetValue()
    {
        StringBuilder sb = new StringBuilder();
        if (GetStyle() != null)
        {
            sb.Append(GetStyle().GetValue());
            sb.Append(Environment.NewLine);
        }
        sb.Append(base.GetValue());
        sb.Append(Environment.NewLine);
        sb.Append(ResourceStrings.LookupString(641662532));
        // Invariant culture keeps '.' as the decimal separator whatever the thread culture is. A
        // width of 2.5 is written as 2.5 here and as -2.5 a few lines below.
        sb.Append(barWidth.ToString(CultureInfo.InvariantCulture));
        sb.Append(ResourceStrings.LookupString(641662541));
        sb.Append(Environment.NewLine);
        sb.Append(barHeight.ToString(CultureInfo.InvariantCulture));
        sb.Append(ResourceStrings.LookupString(641662396));
        sb.Append(Environment.NewLine);
        sb.Append(ResourceStrings.LookupString(641662532));
        sb.Append((-barWidth).ToString(CultureInfo.InvariantCulture));
        sb.Append(ResourceStrings.LookupString(641662541));
        sb.Append(Environment.NewLine);
        sb.Append(ResourceStrings.LookupString(641662548));
        if (GetIsEnabled())
        {
            sb.Append(Environment.NewLine);
            sb.Append(ResourceStrings.LookupString(641662482));
        }
        // Only a spacing above zero adds a line, so zero or negative spacing is left out.
        if (GetSpacing() > 0d)
        {
            sb.Append(Environment.NewLine);
            sb.Append(GetSpacing().ToString(CultureInfo.InvariantCulture));
            sb.Append(ResourceStrings.LookupString(641662469));
        }
        if (GetIsReversed())
        {
            sb.Append(Environment.NewLine);
            sb.Append(ResourceStrings.LookupString(641662577));
        }
        return sb.ToString();
    }
}
