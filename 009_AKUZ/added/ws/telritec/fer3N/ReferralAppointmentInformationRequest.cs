using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// The fer3N notice of an appointment made in another clinic on a referral of ours: the booking, the time, the doctor, the clinic and the status.
	/// </summary>
	public class ReferralAppointmentInformationRequest
	{
		public string Referral_Id { get; set; }

		public string Book_Id_Mis { get; set; }

		public DateTime Visit_Time { get; set; }

		public string Resource_Name { get; set; }

		public string MO_Name { get; set; }

		public string MO_OID { get; set; }

		public Appointment_Status Appointment_Status { get; set; }
	}
}
