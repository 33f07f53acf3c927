namespace AKUZ.SmartCard.Types
{
	/// <summary>
	/// Message types of CryptMsgOpenToEncode/CryptMsgOpenToDecode (wincrypt.h CMSG_DATA ...); NONE
	/// lets a decode find the type in the message.
	/// </summary>
	public enum CryptoCMSType : uint
	{
		NONE = 0,
		CMSG_DATA = 1,
		CMSG_SIGNED = 2,
		CMSG_ENVELOPED = 3,
		CMSG_SIGNED_AND_ENVELOPED = 4,
		CMSG_HASHED = 5,
		CMSG_ENCRYPTED = 6
	}
}
