// Stand-in for Pc.Shared.Barcode.Services.BarcodeService: the library that decomposes the barcode of the uniform
// OMS policy (its binary data: policy number, names, sex, birth date) into the XML <BarcodeData> that
// BarcodeProcessHandler reads. The library is not available here, so the call refuses.
using System;

namespace Pc.Shared.Barcode.Services
{
	public class BarcodeService
	{
		/// <summary>
		/// Would give the policy's data as XML (BarcodeData: LastName, FirstName, Patronymic, BirthDate, Sex,
		/// PolicyNumber). Refuses: the barcode library is not available.
		/// </summary>
		public string DecomposeBarcode(byte[] barcodeData)
		{
			throw new NotSupportedException("Pc.Shared.Barcode is not available: the barcode of the OMS policy cannot be decoded here.");
		}
	}
}
