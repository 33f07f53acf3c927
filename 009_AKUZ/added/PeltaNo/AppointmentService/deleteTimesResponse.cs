namespace PeltaNo.AppointmentService
{
	/// <summary>
	/// The answer to deleteTimesRequest (callers only log it).
	/// </summary>
	[System.Serializable]
	public class deleteTimesResponse
	{
	}
}
