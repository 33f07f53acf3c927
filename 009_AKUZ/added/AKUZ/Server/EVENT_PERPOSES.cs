namespace AKUZ.Server
{
	/// <summary>
	/// Codes of the enum list "DirectionPerpose" (the purpose of an ambulance event) that the server's registration code
	/// names.
	/// </summary>
	public enum EVENT_PERPOSES
	{
		/// <summary>A visit to the doctor: 7, the purpose WaitingListNotifyHandler gives the event it opens when it books a
		/// waiting-list request (RegistrationEntryHolder.15 does the same booking).</summary>
		Doctor = 7
	}
}
