using System;

namespace VCLib.BarcodeUtils
{
	/// <summary>
	/// A barcode made by Factory.CreateBarcode: its picture in a file format.
	/// </summary>
	public interface IBarcodeImage : IDisposable
	{
		byte[] GetImage(SaveTypes type);
	}
}
