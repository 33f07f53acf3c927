namespace PeltaNo.LocationService
{
	/// <summary>
	/// The request for one portal location (resource).
	/// </summary>
	[System.Serializable]
	public class getLocationRequest
	{
		public string location { get; set; }
	}
}
