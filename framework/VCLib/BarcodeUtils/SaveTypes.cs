namespace VCLib.BarcodeUtils
{
	/// <summary>
	/// The picture formats a barcode is given in.
	/// </summary>
	public enum SaveTypes
	{
		PNG,
		JPG,
		BMP
	}
}
