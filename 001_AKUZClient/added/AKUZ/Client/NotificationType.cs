namespace AKUZ.Client
{
	/// <summary>
	/// The notification type of the waiting list (LPU_SETTINGS.WaitingListNotifyType, bits 1, 2 and 4 of its
	/// _WaitingListNotifyType) as WaitingListClientModule tests it.
	/// </summary>
	public enum NotificationType
	{
		/// <summary>No notification (no bit set). Value ours: no file gives the value; 0 is no code of the list.</summary>
		Disabled = 0
	}
}
