/*
 * Bit flags for the dwFlags argument of CryptAcquireCertificatePrivateKey; each value is a single
 * bit, so OR-ing them loses nothing.
 */
using System;

namespace AKUZ.SmartCard.Types
{
	/// <summary>
	/// dwFlags of CryptAcquireCertificatePrivateKey (wincrypt.h CRYPT_ACQUIRE_*_FLAG).
	/// </summary>
	[Flags]
	public enum CryptAcquireCertificatePrivateKeyFlags : uint
	{
		NONE = 0,
		CRYPT_ACQUIRE_CACHE_FLAG = 0x00000001,
		CRYPT_ACQUIRE_USE_PROV_INFO_FLAG = 0x00000002,
		CRYPT_ACQUIRE_COMPARE_KEY_FLAG = 0x00000004,
		CRYPT_ACQUIRE_SILENT_FLAG = 0x00000040
	}
}
