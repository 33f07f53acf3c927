namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// The room of an appointment in the fer3N status callback (an Appointment_Book_Data.Item).
	/// </summary>
	public class Room_Param
	{
		public string Room_OID { get; set; }

		public string Room_Number { get; set; }

		public string Room_Name { get; set; }
	}
}
