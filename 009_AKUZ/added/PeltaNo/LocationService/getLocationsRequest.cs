namespace PeltaNo.LocationService
{
	/// <summary>
	/// The request for the portal's locations (resources) of a clinic, department and service.
	/// </summary>
	[System.Serializable]
	public class getLocationsRequest
	{
		public string clinic { get; set; }

		public int departmentId { get; set; }

		public string service { get; set; }
	}
}
