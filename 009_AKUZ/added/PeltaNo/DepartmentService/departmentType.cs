namespace PeltaNo.DepartmentService
{
	/// <summary>
	/// A portal department: its code and name (type name ours: callers read only the members).
	/// </summary>
	[System.Serializable]
	public class departmentType
	{
		public string code { get; set; }

		public string name { get; set; }
	}
}
