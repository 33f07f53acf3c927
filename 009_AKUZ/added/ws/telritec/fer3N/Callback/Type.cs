namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// The kind of an appointment in the fer3N status callback (Appointment_Book_Data.Appointment_Type): first or repeated visit.
	/// </summary>
	public enum Type
	{
		PRIMARY,
		REPEATED
	}
}
