namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// The data of an appointment in the fer3N status callback: clinic, room or specialist (Item), specialty, services, kind, reason, payment source, patient, place and source.
	/// </summary>
	public class Appointment_Book_Data
	{
		public MO_Base MO { get; set; }

		public object Item { get; set; }

		public int Specialty_Id { get; set; }

		public Services_Info Services_Info { get; set; }

		public Type Appointment_Type { get; set; }

		public Reason Appointment_Reason { get; set; }

		public int Payment_Source_Id { get; set; }

		public Patient_Info Patient { get; set; }

		public string Visit_Place { get; set; }

		public string Slot_Num { get; set; }

		public string ServiceSpec_Id { get; set; }

		public string ServiceSpec_Name { get; set; }

		public Code Source_Code { get; set; }
	}
}
