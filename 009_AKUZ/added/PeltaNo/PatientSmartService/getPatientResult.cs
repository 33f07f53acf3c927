namespace PeltaNo.PatientSmartService
{
	/// <summary>
	/// The answer of getPatient of the RMIS patient service (PatientInterchangeEndPoint): the patient's card.
	/// </summary>
	[System.Serializable]
	public class getPatientResult
	{
		public xPatientCard patientCard { get; set; }

		/// <summary>The error of the answer (OBMEREXIntegrationHandler takes a card only when there is none).</summary>
		public string error { get; set; }
	}
}
