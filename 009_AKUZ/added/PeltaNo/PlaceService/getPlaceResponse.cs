namespace PeltaNo.PlaceService
{
	/// <summary>
	/// One portal clinic.
	/// </summary>
	[System.Serializable]
	public class getPlaceResponse
	{
		public clinicType clinic { get; set; }
	}
}
