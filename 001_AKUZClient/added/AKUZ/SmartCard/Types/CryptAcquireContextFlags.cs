/*
 * Bit flags for the dwFlags argument of CryptAcquireContext.
 */
using System;

namespace AKUZ.SmartCard.Types
{
	/// <summary>
	/// dwFlags of CryptAcquireContext (wincrypt.h CRYPT_VERIFYCONTEXT ...).
	/// </summary>
	[Flags]
	public enum CryptAcquireContextFlags : uint
	{
		NONE = 0,
		CRYPT_NEWKEYSET = 0x00000008,
		CRYPT_DELETEKEYSET = 0x00000010,
		CRYPT_MACHINE_KEYSET = 0x00000020,
		CRYPT_SILENT = 0x00000040,
		/// <summary>
		/// This value covers four bits, so HasFlag is true only when all four are set.
		/// </summary>
		CRYPT_VERIFYCONTEXT = 0xF0000000
	}
}
