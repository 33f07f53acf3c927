namespace PeltaNo.ServicesService
{
	/// <summary>
	/// The request for the portal's services of a clinic (by service code).
	/// </summary>
	[System.Serializable]
	public class getServicesRequest
	{
		public string clinic { get; set; }

		public string code { get; set; }
	}
}
