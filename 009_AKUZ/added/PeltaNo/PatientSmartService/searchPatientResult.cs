namespace PeltaNo.PatientSmartService
{
	/// <summary>
	/// The answer of searchPatient: the number of patients found and the patients.
	/// </summary>
	[System.Serializable]
	public class searchPatientResult
	{
		public int count { get; set; }

		public xPatient[] patient { get; set; }
	}
}
