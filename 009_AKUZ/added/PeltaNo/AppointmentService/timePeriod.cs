namespace PeltaNo.AppointmentService
{
	/// <summary>
	/// A reception period (times HH:mm:ss).
	/// </summary>
	[System.Serializable]
	public class timePeriod
	{
		public string from { get; set; }

		public string too { get; set; }
	}
}
