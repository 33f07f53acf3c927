/*
 * Holds a rectangle as four decimal fields with get and set pairs, and converts it to and from
 * BoundingBox by casting left, top, width and height one by one.
 */
#pragma warning disable 1591

/// <summary>
/// Being a struct, each setter changes only the copy it is called on, not a rectangle that copy
/// came from.
/// </summary>
internal struct DecimalRect
{
    private decimal _x, _y, _width, _height;

    public DecimalRect(decimal x, decimal y, decimal width, decimal height)
    {
        _x = x;
        _y = y;
        _width = width;
        _height = height;
    }

    public decimal GetLeft()
    {
        return _x;
    }

    public void SetLeft(decimal value)
    {
        _x = value;
    }

    public decimal GetTop()
    {
        return _y;
    }

    public void SetTop(decimal value)
    {
        _y = value;
    }

    public decimal GetWidth()
    {
        return _width;
    }

    public void SetWidth(decimal value)
    {
        _width = value;
    }

    public decimal GetHeight()
    {
        return _height;
    }

    public void SetHeight(decimal value)
    {
        _height = value;
    }

    public static DecimalRect FromDoubleRect(BoundingBox box)
    {
        return new DecimalRect((decimal)box.GetLeft(), (decimal)box.GetTop(), (decimal)box.GetWidth(), (decimal)box.GetHeight());
    }

    /// <summary>
    /// Each decimal is cast to double, which can drop digits beyond double precision.
    /// </summary>
    public static BoundingBox ToDoubleRect(DecimalRect box)
    {
        BoundingBox doubleBox = new BoundingBox((double)box.GetLeft(), (double)box.GetTop(), (double)box.GetWidth(), (double)box.GetHeight());
        return doubleBox;
    }
}

#pragma warning restore 1591
