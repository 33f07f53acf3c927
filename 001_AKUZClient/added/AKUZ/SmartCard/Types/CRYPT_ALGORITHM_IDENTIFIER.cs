using System.Runtime.InteropServices;

namespace AKUZ.SmartCard.Types
{
	/// <summary>
	/// An algorithm by its object identifier with its encoded parameters (CRYPT_ALGORITHM_IDENTIFIER);
	/// the OID is an ANSI string ("1.2.643.2.2.9").
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct CRYPT_ALGORITHM_IDENTIFIER
	{
		[MarshalAs(UnmanagedType.LPStr)]
		public string pszObjId;
		public BLOB Parameters;
	}
}
