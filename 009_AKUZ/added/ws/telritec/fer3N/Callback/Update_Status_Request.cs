namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// The fer3N status callback (UpdateAppointmentStatus): the status of an appointment made through the federal service, with its data.
	/// </summary>
	public class Update_Status_Request
	{
		public string Rmis_Id { get; set; }

		public string Book_Id_Mis { get; set; }

		public string Visit_Time { get; set; }

		public Appointment_Status Status { get; set; }

		public Appointment_Book_Data Book_Data { get; set; }
	}
}
