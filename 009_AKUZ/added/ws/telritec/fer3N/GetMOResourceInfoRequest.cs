using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// The fer3N request for the clinics' resources: by a referral, a dispensary card or the patient's data, for some clinics (MO_OID_List), posts or services (Item: Service_Posts or Service_Specialty) and a date range.
	/// </summary>
	public class GetMOResourceInfoRequest
	{
		public string Session_ID { get; set; }

		public string Referral_Id { get; set; }

		public ReferralType Referral { get; set; }

		public string Cards_Id { get; set; }

		public PatientType Patient_Data { get; set; }

		public string[] MO_OID_List { get; set; }

		public object Item { get; set; }

		public DateTime Start_Date_Range { get; set; }

		public DateTime End_Date_Range { get; set; }
	}
}
