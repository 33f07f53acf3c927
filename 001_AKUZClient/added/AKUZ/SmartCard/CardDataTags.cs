namespace AKUZ.SmartCard
{
	/// <summary>
	/// Tag numbers of the root objects in the files of the policy card; they are the BERDataRoot
	/// tags of the classes read from those files (CardID 1, ICCID 0, CardInfo 2, SMOInformation 4).
	/// </summary>
	public enum CardDataTags
	{
		ICCID_ROOT = 0x00,
		CardID_ROOT = 0x01,
		SMO_Policy_ROOT = 0x02,
		SMO_ROOT = 0x04
	}
}
