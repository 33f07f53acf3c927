namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// The reason of an appointment in the fer3N status callback (Appointment_Reason).
	/// </summary>
	public enum Reason
	{
		ILLNESS
	}
}
