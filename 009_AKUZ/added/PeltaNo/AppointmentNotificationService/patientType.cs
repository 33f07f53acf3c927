namespace PeltaNo.AppointmentNotificationService
{
	/// <summary>
	/// The patient of a portal appointment notification.
	/// </summary>
	[System.Serializable]
	public class patientType
	{
		public string id { get; set; }
	}
}
