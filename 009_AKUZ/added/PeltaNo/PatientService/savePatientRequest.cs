namespace PeltaNo.PatientService
{
	/// <summary>
	/// The request that makes a portal individual a patient.
	/// </summary>
	[System.Serializable]
	public class savePatientRequest
	{
		public string patientId { get; set; }

		public xPatient patientData { get; set; }
	}
}
