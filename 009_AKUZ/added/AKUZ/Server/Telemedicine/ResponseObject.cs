namespace AKUZ.Server
{
	/// <summary>
	/// An appointment record of the telemedicine service as its REST API returns it (a JSON array of these for
	/// "/?externalId=..."): the record's id (_id, used in PATCH "/{_id}"), its status (APPROVED, CANCELLED, COMPLETED
	/// ...), when it was created and the time it is booked for (TelemedicineHolder).
	/// </summary>
	public class ResponseObject
	{
		public string _id { get; set; }

		public string status { get; set; }

		public string createdDate { get; set; }

		public string scheduleDate { get; set; }
	}
}
