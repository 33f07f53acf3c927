using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// The fer3N request for the schedule of a session: a date range, a room or specialist (Items by ItemsElementName), a clinic and some posts.
	/// </summary>
	public class GetScheduleRequest
	{
		public string Session_ID { get; set; }

		public DateTime Start_Date_Range { get; set; }

		public DateTime End_Date_Range { get; set; }

		public string[] Items { get; set; }

		public ItemsChoiceType1[] ItemsElementName { get; set; }

		public string MO_OID { get; set; }

		public Service_Posts Service_Posts { get; set; }
	}
}
