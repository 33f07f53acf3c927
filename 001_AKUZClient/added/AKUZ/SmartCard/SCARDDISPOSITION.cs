namespace AKUZ.SmartCard
{
	/// <summary>
	/// What happens to the card when a connection or transaction ends (dwDisposition of
	/// SCardDisconnect and SCardEndTransaction, winscard.h SCARD_*_CARD).
	/// </summary>
	public enum SCARDDISPOSITION : uint
	{
		LEAVE_CARD = 0,
		RESET_CARD = 1,
		UNPOWER_CARD = 2,
		EJECT_CARD = 3
	}
}
