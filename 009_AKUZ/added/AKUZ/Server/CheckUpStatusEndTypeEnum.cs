namespace AKUZ.Server
{
	/// <summary>
	/// The EnumIDs of the end statuses of a dispensary observation (DISPANSERISATION_END.CheckUpStatusEnd, the list
	/// "CheckUpStatusEnd", whose codes 31..39 the client offers) that SendingDNHolder sends as a reason of the end.
	/// Ours: the tree gives no EnumID of this list.
	/// </summary>
	public static class CheckUpStatusEndTypeEnum
	{
		public const int СнятСДиспансерногоНаблюдения = 3131;
		public const int СнятВСвязиСРасхождениемДиагнозов = 3132;
		public const int СмертьБезОкончанияСучаяИзаболевания = 3133;
		public const int СнятСДинамическогоНаблюденияРоженица = 3134;
		public const int ПовторноеНаправлениеНаПереосвидетельствование = 3135;
	}
}
