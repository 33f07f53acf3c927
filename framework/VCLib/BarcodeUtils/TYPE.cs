namespace VCLib.BarcodeUtils
{
	/// <summary>
	/// The symbologies the barcode pictures are made in.
	/// </summary>
	public enum TYPE
	{
		/// <summary>Code 128.</summary>
		CODE128,
		/// <summary>Interleaved 2 of 5 (digits, an even count).</summary>
		CODE2OF5,
		/// <summary>PDF417, a two-dimensional code.</summary>
		PDF417
	}
}
