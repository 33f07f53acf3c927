/*
 * Holds one bar's position, width, spacing, height and style, and turns them into a
 * space-separated text value that GetValue returns. Equality compares all five fields. Two
 * segments that differ only in height therefore compare unequal, even when their descriptions
 * match because the height is left out.
 */
using System.Globalization;

internal sealed class BarSegment : TextHolder
{

    private double position;
    private double width;
    private double spacing;
    private double height;
    private BarStyle barStyle;

    public double GetPosition()
    {
        return position;
    }

    public void SetPosition(double value)
    {
        position = value;
    }

    public double GetWidth()
    {
        return width;
    }

    public void SetWidth(double value)
    {
        width = value;
    }

    public double GetSpacing()
    {
        return spacing;
    }

    public void SetSpacing(double value)
    {
        spacing = value;
    }

    public double GetHeight()
    {
        return height;
    }

    public void SetHeight(double value)
    {
        height = value;
    }

    internal BarStyle GetBarStyle()
    {
        return barStyle;
    }

    internal void SetBarStyle(BarStyle value)
    {
        barStyle = value;
    }

    /// <summary>
    /// Numbers use the invariant culture, so the decimal separator is a period whatever the current
    /// culture. A Rectangle yields five fields ending in 0 and any other style yields four ending
    /// in 1. For position 2, width 1.5, spacing 0.5 and height 30, a Rectangle gives "2 1.5 0.5 30
    /// 0" and any other style gives "2 1.5 0.5 1".
    /// </summary>
    protected internal string BuildDescription()
    {
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        builder.Append(position.ToString(CultureInfo.InvariantCulture));
        builder.Append(' ');
        builder.Append(width.ToString(CultureInfo.InvariantCulture));
        builder.Append(' ');
        builder.Append(spacing.ToString(CultureInfo.InvariantCulture));
        if (GetBarStyle() == BarStyle.Rectangle)
        {
            builder.Append(' ');
            builder.Append(height.ToString(CultureInfo.InvariantCulture));
            builder.Append(' ');
            builder.Append("0");
        }
        else
        {
            builder.Append(' ');
            builder.Append("1");
        }
        return builder.ToString();
    }

    protected internal override string GetValue()
    {
        return BuildDescription();
    }

    /// <summary>
    /// Casting to object makes the null tests compare references instead of calling this operator
    /// again. The doubles are compared with exact ==, so a NaN field makes a segment unequal to
    /// itself.
    /// </summary>
    public static bool operator ==(BarSegment left, BarSegment right)
    {
        if ((object)left == null && (object)right == null)
        {
            return true;
        }
        if ((object)left == null && (object)right != null)
        {
            return false;
        }
        if ((object)left != null && (object)right == null)
        {
            return false;
        }
        return left.GetBarStyle() == right.GetBarStyle() && left.GetPosition() == right.GetPosition() && left.GetWidth() == right.GetWidth() && left.GetSpacing() == right.GetSpacing() && left.GetHeight() == right.GetHeight();
    }

    public static bool operator !=(BarSegment left, BarSegment right)
    {
        return !(left == right);
    }
}
