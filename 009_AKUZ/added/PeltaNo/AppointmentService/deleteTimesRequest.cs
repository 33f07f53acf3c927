namespace PeltaNo.AppointmentService
{
	/// <summary>
	/// The request that removes a location's reception times of a day.
	/// </summary>
	[System.Serializable]
	public class deleteTimesRequest
	{
		public string location { get; set; }

		public System.DateTime date { get; set; }
	}
}
