namespace PeltaNo.PlaceService
{
	/// <summary>
	/// The request for one portal clinic.
	/// </summary>
	[System.Serializable]
	public class getPlaceRequest
	{
		public int clinic { get; set; }
	}
}
