using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// The fer3N request for free slots of a session: a date and time range, a room or specialist (Items by ItemsElementName), a clinic, a referral or dispensary card, and a post, service or vaccination (Item).
	/// </summary>
	public class GetScheduleInfoRequest
	{
		public string Session_ID { get; set; }

		public DateTime Start_Date_Range { get; set; }

		public DateTime End_Date_Range { get; set; }

		public DateTime Start_Time_Range { get; set; }

		public DateTime End_Time_Range { get; set; }

		public string[] Items { get; set; }

		public ItemsChoiceType1[] ItemsElementName { get; set; }

		public string MO_OID { get; set; }

		public string Referral_Id { get; set; }

		public string Cards_Id { get; set; }

		public object Item { get; set; }
	}
}
