namespace PeltaNo.AppointmentService
{
	/// <summary>
	/// The answer to getSlotRequest (callers only log it).
	/// </summary>
	[System.Serializable]
	public class getSlotResponse
	{
	}
}
