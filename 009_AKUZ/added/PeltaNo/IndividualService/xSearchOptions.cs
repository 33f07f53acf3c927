namespace PeltaNo.IndividualService
{
	/// <summary>
	/// The search of the portal's individuals.
	/// </summary>
	[System.Serializable]
	public class xSearchOptions
	{
		public string surname { get; set; }

		public string name { get; set; }

		public string patrName { get; set; }

		public System.DateTime birthDate { get; set; }

		public string gender { get; set; }
	}
}
