namespace AKUZ.Server
{
	/// <summary>
	/// The place an entry is made from (the EntryPlace code of a remote clinic's request). RemoteLPUProcessHandler.12's
	/// BitEntryPlace turns code n into the ENTRY_PLACE_TIME bit 1 &lt;&lt; (n - 1); WEB is the code of the bit 16 that
	/// ENTRY_PLACE_TIME._EntryPlace names "Web".
	/// </summary>
	internal enum ENTRY_PLACE_TYPE
	{
		WEB = 5
	}
}
