/*
 * Holds edge, size and tolerance values behind plain getters and setters, plus a list of
 * BoundingBox shapes whose combined extent GetSize reports. Callers add shapes through the list
 * returned by GetShapes.
 */
using System;
using System.Collections.Generic;

internal sealed class ShapeBounds
{
    private double _left;
    private double _top;
    private double _right;
    private double _bottom;
    private double _width;
    private double _height;
    private double _tolerance;
    /// <summary>
    /// Created once and never replaced, so the list GetShapes returns stays live.
    /// </summary>
    private List<BoundingBox> _shapes = new List<BoundingBox>();

    public ShapeBounds()
    {
    }

    internal List<BoundingBox> GetShapes()
    {
        return _shapes;
    }

    /// <summary>
    /// Folds every shape into one box with BoundingBox.Union, then returns that box's GetWidth
    /// minus GetLeft and GetHeight minus GetTop; with no shapes it returns default(PointD).
    /// </summary>
    internal PointD GetSize()
    {
        if (_shapes.Count == 0)
            return default(PointD);

        BoundingBox box = _shapes[0];
        for (int count = _shapes.Count, i = 1; i < count; i++)
        {
            box = BoundingBox.Union(box, _shapes[i]);
        }
        return new PointD(box.GetWidth() - box.GetLeft(), box.GetHeight() - box.GetTop());
    }

    public double GetLeft()
    {
        return _left;
    }

    public void SetLeft(double value)
    {
        _left = value;
    }

    public double GetTop()
    {
        return _top;
    }

    public void SetTop(double value)
    {
        _top = value;
    }

    public double GetRight()
    {
        return _right;
    }

    public void SetRight(double value)
    {
        _right = value;
    }

    public double GetBottom()
    {
        return _bottom;
    }

    public void SetBottom(double value)
    {
        _bottom = value;
    }

    public double GetWidth()
    {
        return _width;
    }

    public void SetWidth(double value)
    {
        _width = value;
    }

    public double GetHeight()
    {
        return _height;
    }

    public void SetHeight(double value)
    {
        _height = value;
    }

    public double GetTolerance()
    {
        return _tolerance;
    }

    public void SetTolerance(double value)
    {
        _tolerance = value;
    }
}
