namespace AKUZ.Client
{
	/// <summary>
	/// The waiting-list notification setting of an LPU (LPU_SETTINGS.WaitingListNotifyType, a set of bits 1, 2, 4), as
	/// WaitingListClientModule compares it. Value from the tree: 0 is "no notifications" (LPU_SETTINGS starts with 0, and
	/// LpuMainForm sets 0 when waiting-list auto-recording is turned off).
	/// </summary>
	public enum NotificationType
	{
		/// <summary>No waiting-list notifications.</summary>
		Disabled = 0,
	}
}
