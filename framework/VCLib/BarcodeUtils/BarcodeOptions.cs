namespace VCLib.BarcodeUtils
{
	/// <summary>
	/// How a barcode picture is made: its symbology, size in pixels and the label under the bars (the code itself,
	/// or AlternateLabel when given).
	/// </summary>
	public class BarcodeOptions
	{
		public BarcodeOptions()
		{
			Type = TYPE.CODE128;
			Width = 300;
			Height = 100;
		}

		/// <summary>
		/// A copy of other options.
		/// </summary>
		public BarcodeOptions(BarcodeOptions other)
		{
			Type = other.Type;
			Width = other.Width;
			Height = other.Height;
			IncludeLabel = other.IncludeLabel;
			AlternateLabel = other.AlternateLabel;
		}

		public TYPE Type { get; set; }

		public int Width { get; set; }

		public int Height { get; set; }

		/// <summary>
		/// A text line is drawn under the bars.
		/// </summary>
		public bool IncludeLabel { get; set; }

		/// <summary>
		/// The text of the label instead of the code (with IncludeLabel).
		/// </summary>
		public string AlternateLabel { get; set; }
	}
}
