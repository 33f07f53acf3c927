namespace PeltaNo.PatientSmartService
{
	/// <summary>
	/// An identifier of a patient's card.
	/// </summary>
	[System.Serializable]
	public class xIdentifier
	{
		public string code { get; set; }
	}
}
