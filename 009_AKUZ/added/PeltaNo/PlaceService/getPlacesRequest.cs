namespace PeltaNo.PlaceService
{
	/// <summary>
	/// The request for the portal's clinics of an MO code.
	/// </summary>
	[System.Serializable]
	public class getPlacesRequest
	{
		public string mkod { get; set; }
	}
}
