namespace PeltaNo.DepartmentService
{
	/// <summary>
	/// The request for the departments of a portal clinic.
	/// </summary>
	[System.Serializable]
	public class getDepartmentsRequest
	{
		public string clinic { get; set; }
	}
}
