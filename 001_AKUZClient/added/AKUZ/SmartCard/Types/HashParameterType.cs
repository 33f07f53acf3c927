namespace AKUZ.SmartCard.Types
{
	/// <summary>
	/// dwParam of CryptGetHashParam/CryptSetHashParam (wincrypt.h HP_*).
	/// </summary>
	public enum HashParameterType : uint
	{
		HP_ALGID = 0x0001,
		HP_HASHVAL = 0x0002,
		HP_HASHSIZE = 0x0004
	}
}
