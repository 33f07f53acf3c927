using System.Runtime.InteropServices;

namespace AKUZ.SmartCard.Types
{
	/// <summary>
	/// A public key with its algorithm (CERT_PUBLIC_KEY_INFO), as CERT_INFO.SubjectPublicKeyInfo holds
	/// it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct CERT_PUBLIC_KEY_INFO
	{
		public CRYPT_ALGORITHM_IDENTIFIER Algorithm;
		public CRYPT_BIT_BLOB PublicKey;
	}
}
