namespace AKUZ.Server
{
	/// <summary>
	/// Processing states of a direction to a doctor (ROUTE_TO_DOCTOR_INSPECTION.ProcessingState) that TelemedicineHolder
	/// sets. The tree uses 0 (not yet processed: only such a direction can be booked, AppointmentSelectorForm), 1 and 2
	/// (SaveNotifyHandler copies the remote direction's PerfomingState 1 / 2 into it); these two are other states.
	/// </summary>
	public enum ROUTE_STATE
	{
		/// <summary>The telemedicine result has been handed back to the directing (base) software. Value ours: the tree gives none.</summary>
		SubmittedToBaseSoftware = 3,
		/// <summary>The telemedicine centre cancelled the direction. Value ours: the tree gives none.</summary>
		Cancelled = 4
	}
}
