namespace PeltaNo.PlaceService
{
	/// <summary>
	/// A portal clinic: its MO code and name (type name ours: callers read only the members).
	/// </summary>
	[System.Serializable]
	public class clinicType
	{
		public string mkod { get; set; }

		public string name { get; set; }
	}
}
