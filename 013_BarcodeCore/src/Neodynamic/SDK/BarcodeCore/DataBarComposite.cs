/*
 * Builds a composite symbol. The linear part before the first '|' is drawn by BarcodeEncoderBase,
 * and an optional 2D part after it is drawn by MicroPdf417Symbol and placed above. Five shapes of
 * a second, taller, looked-up symbol are appended to the right. Both parts must match their
 * looked-up patterns, and the 2D sizes come from SetBarWidth and SetBarHeight2.
 */
namespace Neodynamic.SDK.BarcodeCore;

internal sealed class DataBarComposite : BarcodeBase3 {
	private double barWidth;

	private double barHeight;

	private static string linearPattern = ResourceStrings.LookupString(641629946);

	private static string compositePattern = ResourceStrings.LookupString(641613836);

	public override bool IsValid() {
		return true;
	}

	internal override void CreateBars() {
		if (GetText() == null || GetText().Length == 0) {
			throw new BarcodeException(10000);
		}
		string[] array = GetText().Split(new char[] { '|' }, 2);
		string value = array[0];
		string text = ((array.Length > 1) ? array[1] : string.Empty);
		if (!BarcodeBase3.MatchesPattern(value, linearPattern)) {
			throw new BarcodeException(11000);
		}
		if (text.Length > 0 && !BarcodeBase3.MatchesPattern(text, compositePattern)) {
			throw new BarcodeException(11000);
		}
		base.CreateBars();
		double num = 0.0;
		if (text.Length > 0) {
			// Commas in the composite text become group separator characters (0x1D) before
			// encoding.
			text = text.Replace(',', '\u001d');
			MicroPdf417Symbol composite = new MicroPdf417Symbol();
			composite.SetText(text);
			composite.SetModuleWidth(GetBarWidth());
			// Wide ratio times module width gives the bar height. num below is that height times a
			// property read from the composite, plus one module, and the linear part is lowered by
			// num.
			composite.SetWideRatio(GetBarHeight2() / GetBarWidth());
			composite.CreateBars();
			int count = composite.GetBars().GetShapes().Count;
			for (int i = 0; i < count; i++) {
				BoundingBox box = composite.GetBars().GetShapes()[i];
				composite.GetBars().GetShapes()[i] = new BoundingBox(box.GetLeft() + GetModuleWidth(), box.GetTop(), box.GetWidth(), box.GetHeight(), box.GetBoolValue());
			}
			GetBars().GetShapes().AddRange(composite.GetBars().GetShapes());
			int num2 = (int)composite.GetProperties()[ResourceStrings.LookupString(641613761)];
			num = composite.GetModuleWidth() * composite.GetWideRatio() * num2 + GetModuleWidth();
		}
		BarcodeEncoderBase linear = new BarcodeEncoderBase();
		linear.SetText(value);
		linear.SetModuleWidth(GetModuleWidth());
		linear.SetWideRatio(GetWideRatio());
		linear.SetBarHeight(GetBarHeight());
		linear.SetShowText(false);
		linear.CreateBars();
		if (num > 0.0) {
			int count3 = linear.GetBars().GetShapes().Count;
			for (int j = 0; j < count3; j++) {
				BoundingBox box = linear.GetBars().GetShapes()[j];
				linear.GetBars().GetShapes()[j] = new BoundingBox(box.GetLeft(), box.GetTop() + num, box.GetWidth(), box.GetHeight(), box.GetBoolValue());
			}
		}
		GetBars().GetShapes().AddRange(linear.GetBars().GetShapes());
		// Width of the linear part, used to place the extra shapes after a ten-module gap.
		double num3 = linear.GetBars().GetSize().GetX();
		linear.SetCursorX(0.0);
		linear.SetText(ResourceStrings.LookupString(641609725));
		double num4 = 0.25;
		// The extra symbol is 25% taller and raised by half the added height, so it overhangs
		// equally above and below. Only shapes 5 to 9 are copied, shifted so that shape 5 starts
		// at the gap.
		linear.SetBarHeight(linear.GetBarHeight() * (1.0 + num4));
		linear.CreateBars();
		double num5 = 10.0 * GetModuleWidth();
		for (int k = 5; k < 10; k++) {
			BoundingBox box = linear.GetBars().GetShapes()[k];
			BoundingBox first = linear.GetBars().GetShapes()[5];
			GetBars().GetShapes().Add(new BoundingBox(num3 + num5 + box.GetLeft() - first.GetLeft(), box.GetTop() + num - GetBarHeight() * num4 / 2.0, box.GetWidth(), box.GetHeight(), box.GetBoolValue()));
		}
		Encode();
	}

	protected void Encode() {
	}

	public double GetBarWidth() {
		return barWidth;
	}

	public void SetBarWidth(double value) {
		barWidth = value;
	}

	public double GetBarHeight2() {
		return barHeight;
	}

	public void SetBarHeight2(double value) {
		barHeight = value;
	}
}
