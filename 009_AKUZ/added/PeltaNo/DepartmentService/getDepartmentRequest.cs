namespace PeltaNo.DepartmentService
{
	/// <summary>
	/// The request for one portal department.
	/// </summary>
	[System.Serializable]
	public class getDepartmentRequest
	{
		public string departmentId { get; set; }
	}
}
