namespace PeltaNo.AppointmentService
{
	/// <summary>
	/// The answer to deleteSlotRequest (callers only log it).
	/// </summary>
	[System.Serializable]
	public class deleteSlotResponse
	{
	}
}
