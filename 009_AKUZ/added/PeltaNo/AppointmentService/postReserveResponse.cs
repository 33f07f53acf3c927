namespace PeltaNo.AppointmentService
{
	/// <summary>
	/// The reserved slot.
	/// </summary>
	[System.Serializable]
	public class postReserveResponse
	{
		public string slot { get; set; }
	}
}
