namespace PeltaNo.AppointmentService
{
	/// <summary>
	/// The request that reserves a slot for a patient.
	/// </summary>
	[System.Serializable]
	public class postReserveRequest
	{
		public string location { get; set; }

		public System.DateTime dateTime { get; set; }

		public string patient { get; set; }

		public string service { get; set; }

		public bool urgency { get; set; }
	}
}
