namespace AKUZ.SmartCard
{
	/// <summary>
	/// Scope of a resource manager context (dwScope of SCardEstablishContext, winscard.h
	/// SCARD_SCOPE_*).
	/// </summary>
	public enum SCOPE : uint
	{
		SCARD_SCOPE_USER = 0,
		SCARD_SCOPE_TERMINAL = 1,
		SCARD_SCOPE_SYSTEM = 2
	}
}
