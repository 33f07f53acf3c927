namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// The specialist of an appointment in the fer3N status callback (an Appointment_Book_Data.Item).
	/// </summary>
	public class Specialist_Param
	{
		public string Last_Name { get; set; }

		public string First_Name { get; set; }

		public string Middle_Name { get; set; }

		public string SNILS { get; set; }

		public Post Post { get; set; }
	}
}
