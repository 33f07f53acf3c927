namespace AKUZ.Client
{
	/// <summary>
	/// Results of a waiting-list call (WAITING_LIST_CALL.Result): the booking gives result 0, as
	/// WaitingListRegistrationForm logs its booking call.
	/// </summary>
	public enum WlistResult
	{
		/// <summary>Записан на прием.</summary>
		Booked = 0
	}
}
