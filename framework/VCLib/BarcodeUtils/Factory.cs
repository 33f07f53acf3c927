/*
 * Draws a barcode with ZXing at the size given in the options, optionally with a centred text
 * label under the bars, and wraps the bitmap in an IBarcodeImage that encodes it as PNG, JPEG or
 * BMP on request. When a label is drawn, its height is taken from the bar height, so the whole
 * picture stays near the requested height. The caller owns the result and releases the bitmap by
 * disposing it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ZXing;
using ZXing.Common;

namespace VCLib.BarcodeUtils
{
	/// <summary>
	/// Makes barcode pictures (ZXing.Net): the bars of the code in the symbology of the options, scaled to their
	/// size, with the label under them when asked for.
	/// </summary>
	public static class Factory
	{
		public static IBarcodeImage CreateBarcode(string code, BarcodeOptions options)
		{
			if (code == null)
				throw new ArgumentNullException("code");
			// Null options means the defaults: CODE128 at 300 by 100.
			options = options ?? new BarcodeOptions();
			int width = Math.Max(options.Width, 1);
			int height = Math.Max(options.Height, 1);
			string label = options.IncludeLabel ? (options.AlternateLabel ?? code) : null;
			using (var font = new Font(FontFamily.GenericSansSerif, 10f))
			{
				// The label strip is the font's line height rounded up plus 4 pixels. Say the font
				// height is 15.3: the strip is 20, and the bars get 100 - 20 = 80 of a 100-pixel
				// height.
				int labelHeight = label == null ? 0 : (int)Math.Ceiling(font.GetHeight()) + 4;
				var writer = new BarcodeWriter
				{
					Format = FormatOf(options.Type),
					Options = new EncodingOptions { Width = width, Height = Math.Max(height - labelHeight, 1), PureBarcode = true, Margin = 2 }
				};
				Bitmap bars = writer.Write(code);
				if (label == null)
					return new BarcodeImage(bars);
				// The writer may return bars wider than asked for, so the picture is at least as
				// wide as the bars, which are centred.
				var picture = new Bitmap(Math.Max(width, bars.Width), bars.Height + labelHeight);
				using (var graphics = Graphics.FromImage(picture))
				using (var format = new StringFormat { Alignment = StringAlignment.Center })
				{
					graphics.Clear(Color.White);
					graphics.DrawImage(bars, (picture.Width - bars.Width) / 2, 0, bars.Width, bars.Height);
					graphics.DrawString(label, font, Brushes.Black, new RectangleF(0, bars.Height + 2, picture.Width, labelHeight), format);
				}
				// The bars are copied into the picture here, so their bitmap is no longer needed.
				// Without a label, the bars bitmap itself is handed to BarcodeImage.
				bars.Dispose();
				return new BarcodeImage(picture);
			}
		}

		private static BarcodeFormat FormatOf(TYPE type)
		{
			switch (type)
			{
				case TYPE.CODE128:
					return BarcodeFormat.CODE_128;
				case TYPE.CODE2OF5:
					return BarcodeFormat.ITF;
				case TYPE.PDF417:
					return BarcodeFormat.PDF_417;
			}
			// Any TYPE value not mapped above throws.
			throw new NotSupportedException("The barcode type " + type + " is not supported.");
		}

		private sealed class BarcodeImage : IBarcodeImage
		{
			private Bitmap picture;

			public BarcodeImage(Bitmap picture)
			{
				this.picture = picture;
			}

			public byte[] GetImage(SaveTypes type)
			{
				// Encoding after Dispose throws instead of using a released bitmap.
				if (picture == null)
					throw new ObjectDisposedException("IBarcodeImage");
				using (var stream = new MemoryStream())
				{
					// JPG and BMP pick their formats; any other value gives PNG.
					picture.Save(stream, type == SaveTypes.JPG ? ImageFormat.Jpeg : type == SaveTypes.BMP ? ImageFormat.Bmp : ImageFormat.Png);
					return stream.ToArray();
				}
			}

			public void Dispose()
			{
				if (picture != null)
				{
					picture.Dispose();
					// Clearing the field makes a second Dispose do nothing.
					picture = null;
				}
			}
		}
	}
}
