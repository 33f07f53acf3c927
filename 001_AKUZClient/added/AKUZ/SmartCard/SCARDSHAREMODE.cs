namespace AKUZ.SmartCard
{
	/// <summary>
	/// How a connection shares the card with other applications (dwShareMode of SCardConnect,
	/// winscard.h SCARD_SHARE_*).
	/// </summary>
	public enum SCARDSHAREMODE : uint
	{
		SHARE_EXCLUSIVE = 1,
		SHARE_SHARED = 2,
		SHARE_DIRECT = 3
	}
}
