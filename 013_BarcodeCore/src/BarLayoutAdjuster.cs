/*
 * Extends the base boundary step in two parts. It first moves every existing box right and down by
 * five times aek(). It then inserts four boxes that frame the moved area, placing them at the
 * front of the list.
 */
using System;

internal sealed class BarLayoutAdjuster : BarcodeBase
{
    internal override void AddBoundaryBars()
    {
        base.AddBoundaryBars();
        int i;
        double offset;
        int count;
        PointD size = GetBars().bet();
        offset = aek() * 5d;
        for (count = GetBars().bes().Count, i = 0; i < count; i++)
        {
            BoundingBox box = GetBars().bes()[i];
            GetBars().bes()[i] = new BoundingBox(box.GetLeft() + offset, box.GetTop() + offset, box.GetWidth(), box.GetHeight(), box.GetBoolValue());
        }
        // Each Insert(0) pushes the earlier inserts back, so the final order at the front is the
        // boxes at top, left, right and bottom.
        GetBars().bes().Insert(0, new BoundingBox(0d, size.GetY() + aek() * 9d, size.GetX() + aek() * 10d, aek()));
        GetBars().bes().Insert(0, new BoundingBox(size.GetX() + aek() * 9d, aek(), aek(), size.GetY() + aek() * 8d));
        GetBars().bes().Insert(0, new BoundingBox(0d, aek(), aek(), size.GetY() + aek() * 8d));
        GetBars().bes().Insert(0, new BoundingBox(0d, 0d, size.GetX() + aek() * 10d, aek()));
    }
}
