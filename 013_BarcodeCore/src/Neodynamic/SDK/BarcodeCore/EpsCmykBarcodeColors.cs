using SkiaSharp;

namespace Neodynamic.SDK.BarcodeCore
{
	/// <summary>
	/// Holds the CMYK colors used for EPS output. EpsCmykColor is a struct, so each getter hands
	/// back a copy and the compiler rejects setting a channel on it directly; change a color by
	/// assigning a whole new value.
	/// </summary>
	public class EpsCmykBarcodeColors
	{
		/// <summary>
		/// Bar, fore, text and border colors start with all four inks at 1, the background with no
		/// ink at all. FromCmyk is internal, so code outside this assembly builds colors with
		/// FromRGB or the channel setters.
		/// </summary>
		EpsCmykColor _barColor = EpsCmykColor.FromCmyk(1, 1, 1, 1);
		EpsCmykColor _foreColor = EpsCmykColor.FromCmyk(1, 1, 1, 1);
		EpsCmykColor _textForeColor = EpsCmykColor.FromCmyk(1, 1, 1, 1);
		EpsCmykColor _backColor = EpsCmykColor.FromCmyk(0, 0, 0, 0);
		EpsCmykColor _borderColor = EpsCmykColor.FromCmyk(1, 1, 1, 1);

		/// <summary>
		/// The Pharmacode 2D field defaults are given as RGB bytes and converted by FromRGB when
		/// the instance is created, so what is stored is that conversion's output.
		/// </summary>
		EpsCmykColor _pharmacode2DColorField1 = EpsCmykColor.FromRGB(0x5e, 0x9c, 0x3e);
		EpsCmykColor _pharmacode2DColorField2 = EpsCmykColor.FromRGB(0xb8, 0x40, 0x27);
		EpsCmykColor _pharmacode2DColorField3 = EpsCmykColor.FromRGB(0x49, 0x7a, 0xc3);
		EpsCmykColor _pharmacode2DColorField4 = EpsCmykColor.FromRGB(0xf0, 0xeb, 0x04);
		EpsCmykColor _pharmacode2DColorField5 = EpsCmykColor.FromRGB(0x28, 0x23, 0x74);
		EpsCmykColor _pharmacode2DColorField6 = EpsCmykColor.FromRGB(0x98, 0xc2, 0xa1);
		EpsCmykColor _pharmacode2DColorField7 = EpsCmykColor.FromRGB(0xcb, 0x80, 0x1c);
		EpsCmykColor _pharmacode2DColorField8 = EpsCmykColor.FromRGB(0x7a, 0x2e, 0x78);

		/// <summary>
		/// Gets or sets the bar color.
		/// </summary>
		public EpsCmykColor BarColor { get => _barColor; set => _barColor = value; }

		/// <summary>
		/// Gets or sets the fore color for drawing barcodes.
		/// </summary>
		public EpsCmykColor ForeColor { get => _foreColor; set => _foreColor = value; }
		/// <summary>
		/// Gets or sets the fore color for drawing text.
		/// </summary>
		public EpsCmykColor TextForeColor { get => _textForeColor; set => _textForeColor = value; }
		/// <summary>
		/// Gets or sets the background color for drawing barcodes.
		/// </summary>
		public EpsCmykColor BackColor { get => _backColor; set => _backColor = value; }
		/// <summary>
		/// Gets or sets the border color for drawing barcodes.
		/// </summary>
		public EpsCmykColor BorderColor { get => _borderColor; set => _borderColor = value; }

		/// <summary>
		/// Determines the color that field 1 elements are drawn in (default color is: green).
		/// </summary>
		public EpsCmykColor Pharmacode2DColorField1 { get => _pharmacode2DColorField1; set => _pharmacode2DColorField1 = value; }

		/// <summary>
		/// Determines the color that field 2 elements are drawn in (default color is: red). However when binary arrow trigger mark is present, the color is changed to black.
		/// </summary>
		public EpsCmykColor Pharmacode2DColorField2 { get => _pharmacode2DColorField2; set => _pharmacode2DColorField2 = value; }

		/// <summary>
		/// Determines the color that field 3 elements are drawn in (default color is: blue).
		/// </summary>
		public EpsCmykColor Pharmacode2DColorField3 { get => _pharmacode2DColorField3; set => _pharmacode2DColorField3 = value; }

		/// <summary>
		/// Determines the color that field 4 elements are drawn in (default color is: yellow). However when binary arrow trigger mark is present, the color is changed to black.
		/// </summary>
		public EpsCmykColor Pharmacode2DColorField4 { get => _pharmacode2DColorField4; set => _pharmacode2DColorField4 = value; }

		/// <summary>
		/// Determines the color that field 5 elements are drawn in (default color is: violet).
		/// </summary>
		public EpsCmykColor Pharmacode2DColorField5 { get => _pharmacode2DColorField5; set => _pharmacode2DColorField5 = value; }

		/// <summary>
		/// Determines the color that field 6 elements are drawn in (default color is: pink).
		/// </summary>
		public EpsCmykColor Pharmacode2DColorField6 { get => _pharmacode2DColorField6; set => _pharmacode2DColorField6 = value; }

		/// <summary>
		/// Determines the color that field 7 elements are drawn in (default color is: orange).
		/// </summary>
		public EpsCmykColor Pharmacode2DColorField7 { get => _pharmacode2DColorField7; set => _pharmacode2DColorField7 = value; }

		/// <summary>
		/// Determines the color that field 8 elements are drawn in (default color is: purple).
		/// </summary>
		public EpsCmykColor Pharmacode2DColorField8 { get => _pharmacode2DColorField8; set => _pharmacode2DColorField8 = value; }
	}
}
