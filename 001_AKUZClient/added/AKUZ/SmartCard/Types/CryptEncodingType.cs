using System;

namespace AKUZ.SmartCard.Types
{
	/// <summary>
	/// Certificate and message encoding types of the CryptoAPI (wincrypt.h *_ASN_ENCODING); callers
	/// combine both.
	/// </summary>
	[Flags]
	public enum CryptEncodingType : uint
	{
		X509_ASN_ENCODING = 0x00000001,
		PKCS_7_ASN_ENCODING = 0x00010000
	}
}
