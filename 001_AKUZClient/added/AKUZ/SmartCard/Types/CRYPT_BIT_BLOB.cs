using System;
using System.Runtime.InteropServices;

namespace AKUZ.SmartCard.Types
{
	/// <summary>
	/// A bit string of the CryptoAPI (CRYPT_BIT_BLOB): cbData bytes at pbData, of which the last
	/// cUnusedBits bits are not used.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct CRYPT_BIT_BLOB
	{
		public uint cbData;
		public IntPtr pbData;
		public uint cUnusedBits;
	}
}
