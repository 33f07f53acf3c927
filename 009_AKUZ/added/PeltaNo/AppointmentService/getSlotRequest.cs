namespace PeltaNo.AppointmentService
{
	/// <summary>
	/// The request for a reserved slot.
	/// </summary>
	[System.Serializable]
	public class getSlotRequest
	{
		public string slot { get; set; }
	}
}
