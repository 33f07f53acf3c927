namespace PeltaNo.AppointmentService
{
	/// <summary>
	/// The answer to postTimesRequest (callers only log it).
	/// </summary>
	[System.Serializable]
	public class postTimesResponse
	{
	}
}
