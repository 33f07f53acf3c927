namespace PeltaNo.PatientSmartService
{
	/// <summary>
	/// A patient's card of the RMIS patient service: the patient and the identifiers.
	/// </summary>
	[System.Serializable]
	public class xPatientCard
	{
		public xPatient patient { get; set; }

		public xIdentifier[] identifiers { get; set; }
	}
}
