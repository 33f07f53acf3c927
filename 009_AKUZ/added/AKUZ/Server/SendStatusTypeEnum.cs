namespace AKUZ.Server
{
	/// <summary>
	/// The send states of a dispensary-observation package (SENDING_DN.SendStatus) that SendingDNHolder writes and
	/// selects. ВДобавленаВОчередьНаОтправку is the entity's 1 "Готов к отправке"; ВыгружаетсяЭтимПроцессом (the
	/// records in the file being written) is ours: the entity lists only 0..3.
	/// </summary>
	public static class SendStatusTypeEnum
	{
		public const int ВДобавленаВОчередьНаОтправку = 1;
		public const int ВыгружаетсяЭтимПроцессом = 4;
	}
}
