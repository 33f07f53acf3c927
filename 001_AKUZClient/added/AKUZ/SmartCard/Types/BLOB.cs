using System;
using System.Runtime.InteropServices;

namespace AKUZ.SmartCard.Types
{
	/// <summary>
	/// A counted byte block of the CryptoAPI (CRYPTOAPI_BLOB: CRYPT_INTEGER_BLOB, CERT_NAME_BLOB,
	/// CRYPT_OBJID_BLOB ...): cbData bytes at pbData.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct BLOB
	{
		public uint cbData;
		public IntPtr pbData;
	}
}
