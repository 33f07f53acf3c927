using System;

namespace AKUZ.SmartCard.Types
{
	/// <summary>
	/// dwFlags of CryptMsgOpenToEncode/CryptMsgOpenToDecode (wincrypt.h CMSG_*_FLAG).
	/// </summary>
	[Flags]
	public enum CryptoCMSFlag : uint
	{
		NONE = 0,
		CMSG_BARE_CONTENT_FLAG = 0x00000001,
		CMSG_LENGTH_ONLY_FLAG = 0x00000002,
		CMSG_DETACHED_FLAG = 0x00000004,
		CMSG_AUTHENTICATED_ATTRIBUTES_FLAG = 0x00000008
	}
}
