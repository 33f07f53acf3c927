namespace PeltaNo.IndividualService
{
	/// <summary>
	/// A person of the portal (individual).
	/// </summary>
	[System.Serializable]
	public class xIndividualShort
	{
		public string surname { get; set; }

		public string name { get; set; }

		public string patrName { get; set; }

		public System.DateTime birthDate { get; set; }

		public string gender { get; set; }
	}
}
