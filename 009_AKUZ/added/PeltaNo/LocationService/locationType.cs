namespace PeltaNo.LocationService
{
	/// <summary>
	/// A portal location (resource): its name and source (type name ours: callers read only the members).
	/// </summary>
	[System.Serializable]
	public class locationType
	{
		public string name { get; set; }

		public string source { get; set; }
	}
}
