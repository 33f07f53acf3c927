using System.Runtime.InteropServices;

namespace AKUZ.SmartCard.Types
{
	/// <summary>
	/// A certificate identifier (CERT_ID): dwIdChoice 1 = issuer and serial number, 2 = key
	/// identifier, 3 = SHA-1 hash. The native union is laid out flat: the first block is the issuer,
	/// the key identifier or the hash; SerialNumber is used only with choice 1.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct CERT_ID
	{
		public const uint CERT_ID_ISSUER_SERIAL_NUMBER = 1;
		public const uint CERT_ID_KEY_IDENTIFIER = 2;
		public const uint CERT_ID_SHA1_HASH = 3;

		public uint dwIdChoice;
		public BLOB IssuerSerialNumberOrKeyIdOrHashId;
		public BLOB SerialNumber;
	}
}
