/// <summary>
/// Rebuilds the bars made by the base BuildModules by adding two leading bars, copying every
/// existing shape shifted right, and storing the new list in place of the old one.
/// </summary>
sealed internal class ShiftedBarcode : DataMatrixBarcode
{
    protected override void BuildModules()
    {
        base.BuildModules();

        // The shift is five module sizes, less bearing when set: size 0.02 with bearing 0.005
        // gives 0.075.
        double currHeight = GetModuleSize() * 5;

        if (GetBearing() != 0)
            currHeight = (GetModuleSize() - GetBearing()) * 5;

        PointD curve = GetBars().GetSize();
        ShapeBounds tempvar = new ShapeBounds();

        // The leading bars span the full height measured before the list is replaced.
        tempvar.GetShapes().Add(new BoundingBox(0, 0, GetModuleSize() - GetBearing(), curve.GetY()));
        tempvar.GetShapes().Add(new BoundingBox(GetModuleSize() * 2, 0, GetModuleSize() - GetBearing(), curve.GetY()));

        foreach (BoundingBox rect in bars.GetShapes())
        {
            BoundingBox tempvar2 = default(BoundingBox);
            tempvar2.SetBoolValue(rect.GetBoolValue());
            tempvar2.SetHeight(rect.GetHeight());
            tempvar2.SetWidth(rect.GetWidth());
            tempvar2.SetTop(rect.GetTop());
            tempvar2.SetLeft(rect.GetLeft() + currHeight);

            tempvar.GetShapes().Add(tempvar2);
        }

        SetBars(tempvar);

    }
}
