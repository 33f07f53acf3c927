namespace PeltaNo.DepartmentService
{
	/// <summary>
	/// One portal department.
	/// </summary>
	[System.Serializable]
	public class getDepartmentResponse
	{
		public departmentType department { get; set; }
	}
}
