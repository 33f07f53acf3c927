namespace AKUZ.SmartCard.Types
{
	/// <summary>
	/// dwFlags and dwCtrlType of CryptMsgControl (wincrypt.h CMSG_CTRL_*); NONE is the empty flag set.
	/// </summary>
	public enum MessageControlType : uint
	{
		NONE = 0,
		CMSG_CTRL_VERIFY_SIGNATURE = 1,
		CMSG_CTRL_DECRYPT = 2,
		CMSG_CTRL_VERIFY_HASH = 5,
		CMSG_CTRL_ADD_SIGNER = 6,
		CMSG_CTRL_DEL_SIGNER = 7,
		CMSG_CTRL_ADD_CERT = 10,
		CMSG_CTRL_DEL_CERT = 11
	}
}
