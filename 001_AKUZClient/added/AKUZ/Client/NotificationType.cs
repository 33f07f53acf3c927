namespace AKUZ.Client
{
	/// <summary>
	/// Notification type codes as the client compares them: the waiting list's (LPU_SETTINGS.WaitingListNotifyType,
	/// bits 1, 2 and 4 of its _WaitingListNotifyType) as WaitingListClientModule tests it, and the monitoring
	/// programme's (MONITORING_PROGRAM_NOTIFICATION.NotificationType, codes 0 to 2) as its notifications list reads it.
	/// Constants, not an enum: the list compares the choice field's int with NoData.
	/// </summary>
	public static class NotificationType
	{
		/// <summary>No notification (no bit set). Value ours: no file gives the value; 0 is no code of the list.</summary>
		public const int Disabled = 0;

		/// <summary>The device sent no data (shown in red). Value ours: no file names the codes 0 to 2; the first is taken.</summary>
		public const int NoData = 0;
	}
}
