/*
 * Holds an axis-aligned rectangle as left, top, width and height, plus one tag that is either a
 * bool or a uint, with hasUintValue telling which kind the constructor was given. Each field has a
 * plain getter and setter, and Union merges two boxes into the smallest box that covers both.
 */
using System;

internal partial struct BoundingBox
{
    private double left;
    private double top;
    private double width;
    private double height;
    /// <summary>
    /// Only meaningful while hasUintValue is false; the uint constructor forces it to false.
    /// </summary>
    private bool boolValue;
    /// <summary>
    /// Set true only by the uint constructor or SetHasUintValue; the value setters do not keep it
    /// in step with boolValue or uintValue.
    /// </summary>
    private bool hasUintValue;
    private uint uintValue;
    public BoundingBox(double left, double top, double width, double height, bool boolValue)
    {
        this.left = left;
        this.top = top;
        this.width = width;
        this.height = height;
        this.boolValue = boolValue;
        hasUintValue = false;
        uintValue = 0;
    }

    public BoundingBox(double left, double top, double width, double height, uint uintValue)
    {
        this.left = left;
        this.top = top;
        this.width = width;
        this.height = height;
        boolValue = false;
        hasUintValue = true;
        this.uintValue = uintValue;
    }

    public double GetLeft()
    {
        return left;
    }

    public void SetLeft(double value)
    {
        left = value;
    }

    public double GetTop()
    {
        return top;
    }

    public void SetTop(double value)
    {
        top = value;
    }

    public double GetWidth()
    {
        return width;
    }

    public void SetWidth(double value)
    {
        width = value;
    }

    public double GetHeight()
    {
        return height;
    }

    public void SetHeight(double value)
    {
        height = value;
    }

    public bool GetBoolValue()
    {
        return boolValue;
    }

    public void SetBoolValue(bool value)
    {
        boolValue = value;
    }

    public bool GetHasUintValue()
    {
        return hasUintValue;
    }

    public void SetHasUintValue(bool value)
    {
        hasUintValue = value;
    }

    public uint GetUintValue()
    {
        return uintValue;
    }

    public void SetUintValue(uint value)
    {
        uintValue = value;
    }

    /// <summary>
    /// Works on edges, not sizes: each box's right edge is left + width and its bottom edge is top
    /// + height. For example, (0, 0, 10, 5) and (4, 2, 10, 10) give left 0, right max(10, 14) = 14,
    /// top 0 and bottom max(5, 12) = 12, so the result is (0, 0, 14, 12).
    /// </summary>
    public static BoundingBox Union(BoundingBox first, BoundingBox second)
    {
        double num = System.Math.Min(first.GetLeft(), second.GetLeft());
        // The right and bottom edges are compared at double precision, matching the left and
        // top values.
        double num2 = System.Math.Max(first.GetLeft() + first.GetWidth(), second.GetLeft() + second.GetWidth());
        double num3 = System.Math.Min(first.GetTop(), second.GetTop());
        double num4 = System.Math.Max(first.GetTop() + first.GetHeight(), second.GetTop() + second.GetHeight());
        // Width and height are rebuilt from the outer edges, so they cannot be negative when both
        // inputs have non-negative sizes.
        return new BoundingBox(num, num3, num2 - num, num4 - num3);
    }
}
