namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// The status of an appointment sent by the fer3N status callback: Fer3SendHolder parses it from the status text it keeps (USData.Status3N: RECORDED, CANCELED, PATIENT_CANCELED, PATIENT_NOT_ARRIVED, SUCCESS).
	/// </summary>
	public enum Appointment_Status
	{
		RECORDED,
		CANCELED,
		PATIENT_CANCELED,
		PATIENT_NOT_ARRIVED,
		SUCCESS
	}
}
