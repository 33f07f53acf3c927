using System;

namespace AKUZ.SmartCard
{
	/// <summary>
	/// Card transmission protocols (dwPreferredProtocols and the active protocol of SCardConnect,
	/// winscard.h SCARD_PROTOCOL_*); a set of flags.
	/// </summary>
	[Flags]
	public enum SCARDPROTOCOL : uint
	{
		PROTOCOL_UNDEFINED = 0,
		PROTOCOL_T0 = 1,
		PROTOCOL_T1 = 2,
		PROTOCOL_Tx = PROTOCOL_T0 | PROTOCOL_T1,
		PROTOCOL_RAW = 0x10000
	}
}
