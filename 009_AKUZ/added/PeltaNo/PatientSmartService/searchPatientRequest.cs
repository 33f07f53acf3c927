namespace PeltaNo.PatientSmartService
{
	/// <summary>
	/// The request of searchPatient: name and birth date.
	/// </summary>
	[System.Serializable]
	public class searchPatientRequest
	{
		public string lastName { get; set; }

		public string firstName { get; set; }

		public string middleName { get; set; }

		public System.DateTime birthDate { get; set; }
	}
}
