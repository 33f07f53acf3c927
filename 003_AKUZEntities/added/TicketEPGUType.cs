namespace AKUZ.Entities
{
	/// <summary>
	/// The portal (EPGU) kinds of a ticket, the codes of TICKET.EPGUType. Read off TICKET.GetEPGUType (primary ticket 2,
	/// secondary 12, dispensary 7, teleconsultation 11, other free time 3, any other 9), in the order the datamart
	/// holder lists them.
	/// </summary>
	public static class TicketEPGUType
	{
		public const int EPGU = TICKET._EPGUType._1;
		public const int ORDINARY = TICKET._EPGUType._2;
		public const int RESERVE = TICKET._EPGUType._3;
		public const int PAID = TICKET._EPGUType._4;
		public const int CENTER = TICKET._EPGUType._5;
		public const int REFERRAL = TICKET._EPGUType._6;
		public const int D_OBSERVATION = TICKET._EPGUType._7;
		public const int INFOMAT = TICKET._EPGUType._8;
		public const int REGISTRY = TICKET._EPGUType._9;
		public const int EQUEUE = TICKET._EPGUType._10;
		public const int ONLINE = TICKET._EPGUType._11;
		public const int DOCTOR = TICKET._EPGUType._12;
	}
}
