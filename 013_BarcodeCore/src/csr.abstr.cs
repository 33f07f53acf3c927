/*
 * Holds origin, style, enabled, reversed and spacing settings for a placed mark, each with a plain
 * getter and setter. Only the origin goes into the text that GetValue builds.
 */
using System.Globalization;
using System.Text;

internal abstract class PlacedMark : TextHolder
{
    private double originX;
    private double originY;
    private BarSegment style;
    private bool isEnabled;
    private bool isReversed;
    private double spacing;
    public double GetOriginX()
    {
        return originX;
    }

    public void SetOriginX(double value)
    {
        originX = value;
    }

    public double GetOriginY()
    {
        return originY;
    }

    public void SetOriginY(double value)
    {
        originY = value;
    }

    public BarSegment GetStyle()
    {
        return style;
    }

    public void SetStyle(BarSegment value)
    {
        style = value;
    }

    public bool GetIsEnabled()
    {
        return isEnabled;
    }

    public void SetIsEnabled(bool value)
    {
        isEnabled = value;
    }

    public bool GetIsReversed()
    {
        return isReversed;
    }

    public void SetIsReversed(bool value)
    {
        isReversed = value;
    }

    public double GetSpacing()
    {
        return spacing;
    }

    public void SetSpacing(double value)
    {
        spacing = value;
    }

    /// <summary>
    /// Writes originX, a space, originY, then a stored suffix. Invariant culture keeps '.' as the
    /// decimal point whatever the thread culture, so originX 1.5 and originY 20 give "1.5 20"
    /// before the suffix.
    /// </summary>
    protected internal override string GetValue()
    {
        StringBuilder builder = new StringBuilder();
        builder.Append(originX.ToString(CultureInfo.InvariantCulture));
        builder.Append(' ');
        builder.Append(originY.ToString(CultureInfo.InvariantCulture));
        builder.Append(ResourceStrings.LookupString(641662515));
        return builder.ToString();
    }
}
