namespace AKUZ.Client
{
	/// <summary>
	/// Accounting statuses of a record of the RNB register (RNB_REGISTER_RECORD.AccountingStatus, 0..3) that
	/// RnbRegisterRecordForm sets. value ours: the tree gives none (taken in the order the form sets them; 0 is
	/// shown red and 1 green by RNB_REGISTER_RECORD.GetStyle)
	/// </summary>
	public enum RnbRecordStatusEnum
	{
		/// <summary>Registered, not under dispensary observation.</summary>
		RnbRegisterRecord = 0,

		/// <summary>Under dispensary observation.</summary>
		DNotifiedControl = 1,

		/// <summary>Taken off the observation (unloaded).</summary>
		Unloaded = 2,

		/// <summary>Cancelled by statistical control.</summary>
		RnbCancelStatcontrol = 3,
	}
}
