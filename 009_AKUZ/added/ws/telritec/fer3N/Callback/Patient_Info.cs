namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// The patient of an appointment in the fer3N status callback: age and village flag always, the identity only on some endpoints (Fer3SendHolder).
	/// </summary>
	public class Patient_Info
	{
		public int Age { get; set; }

		public bool Is_Villager { get; set; }

		public string Patient_Id { get; set; }

		public string OMS_Number { get; set; }

		public string OMS_Series { get; set; }

		public string SNILS { get; set; }

		public string First_Name { get; set; }

		public string Last_Name { get; set; }

		public string Middle_Name { get; set; }

		public string Birth_Date { get; set; }

		public string Gender { get; set; }
	}
}
