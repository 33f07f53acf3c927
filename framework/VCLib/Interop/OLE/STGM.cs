using System;

namespace VCLib.Interop.OLE
{
	/// <summary>Storage access modes (STGM flags of objbase.h) the client creates a storage with.</summary>
	[Flags]
	public enum STGM
	{
		READWRITE = 0x00000002,
		SHARE_EXCLUSIVE = 0x00000010,
		CREATE = 0x00001000
	}
}
