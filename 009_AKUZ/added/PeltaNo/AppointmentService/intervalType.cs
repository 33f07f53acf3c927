namespace PeltaNo.AppointmentService
{
	/// <summary>
	/// The reception times of a day.
	/// </summary>
	[System.Serializable]
	public class intervalType
	{
		public System.DateTime date { get; set; }

		public timePeriod[] timePeriod { get; set; }
	}
}
