namespace PeltaNo.LocationService
{
	/// <summary>
	/// One portal location (resource).
	/// </summary>
	[System.Serializable]
	public class getLocationResponse
	{
		public locationType location { get; set; }
	}
}
