namespace PeltaNo.AppointmentService
{
	/// <summary>
	/// The request that publishes a location's reception times of a day.
	/// </summary>
	[System.Serializable]
	public class postTimesRequest
	{
		public string location { get; set; }

		public intervalType interval { get; set; }
	}
}
