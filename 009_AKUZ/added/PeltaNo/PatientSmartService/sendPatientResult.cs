namespace PeltaNo.PatientSmartService
{
	/// <summary>
	/// The answer of sendPatient: the uid given to the patient (type name ours: the holder only reads the member).
	/// </summary>
	[System.Serializable]
	public class sendPatientResult
	{
		public string patientUid { get; set; }
	}
}
