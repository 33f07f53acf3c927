using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// A patient's data in a fer3N request (Patient_Data of GetMOResourceInfo): policy, SNILS, name, birth date, sex and contacts.
	/// </summary>
	public class PatientType
	{
		public string OMS_Number { get; set; }

		public string OMS_Series { get; set; }

		public string SNILS { get; set; }

		public string First_Name { get; set; }

		public string Last_Name { get; set; }

		public string Middle_Name { get; set; }

		public DateTime Birth_Date { get; set; }

		public Sex Sex { get; set; }

		public string Email { get; set; }

		public string Phone { get; set; }
	}
}
