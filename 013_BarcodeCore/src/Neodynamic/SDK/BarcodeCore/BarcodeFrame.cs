/*
 * Draws a Data Matrix symbol through the base class, then moves every shape five modules right and
 * down. It then adds four one-module bars as a frame, leaving a four-module gap, so the framed
 * result is the symbol size plus ten modules on each axis.
 */
using System;
namespace  Neodynamic.SDK.BarcodeCore
{	
	internal sealed class BarcodeFrame : DataMatrixBarcode
	{
		internal override void CreateBars()
		{
			base.CreateBars();
			int index;
			double margin;
			int count = 0;
			// Read before the shift, so the frame is sized from the bare symbol.
			PointD size = GetBars().GetSize();
			margin = GetModuleSize() * 5.0;

			for (count = (int)GetBars().GetShapes().Count, index = 0; index < count; index++)
			{
				BoundingBox box = GetBars().GetShapes()[index];
				GetBars().GetShapes()[index] = new BoundingBox(box.GetLeft() + margin, box.GetTop() + margin, box.GetWidth(), box.GetHeight(), box.GetBoolValue());
			}

			// Each Insert goes to index 0, so the final order is top, left, right, then bottom
			// bar, all ahead of the symbol's shapes.
			GetBars().GetShapes().Insert(0, new BoundingBox(0.0, size.GetY() + GetModuleSize() * 9.0, size.GetX() + GetModuleSize() * 10.0, GetModuleSize()));
			GetBars().GetShapes().Insert(0, new BoundingBox(size.GetX() + GetModuleSize() * 9.0, GetModuleSize(), GetModuleSize(), size.GetY() + GetModuleSize() * 8.0));
			GetBars().GetShapes().Insert(0, new BoundingBox(0.0, GetModuleSize(), GetModuleSize(), size.GetY() + GetModuleSize() * 8.0));
			GetBars().GetShapes().Insert(0, new BoundingBox(0.0, 0.0, size.GetX() + GetModuleSize() * 10.0, GetModuleSize()));
		}
	}
}
