namespace AKUZ.Client
{
	/// <summary>
	/// States of a waiting-list request (WAITING_LIST.Status: 0 created, 1 processed, 2 succeeded, 3 canceled, 4 rejected):
	/// a booking sets status 2, as WaitingListRegistrationForm does.
	/// </summary>
	public enum WlistStatus
	{
		/// <summary>Записан (исполнено).</summary>
		Booked = 2
	}
}
