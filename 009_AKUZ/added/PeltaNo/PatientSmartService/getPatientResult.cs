namespace PeltaNo.PatientSmartService
{
	/// <summary>
	/// The answer of getPatient of the RMIS patient service (PatientInterchangeEndPoint): the patient's card.
	/// </summary>
	[System.Serializable]
	public class getPatientResult
	{
		public xPatientCard patientCard { get; set; }
	}
}
