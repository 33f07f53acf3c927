namespace PeltaNo.PatientService
{
	/// <summary>
	/// The patient data of a savePatientRequest (callers send it empty).
	/// </summary>
	[System.Serializable]
	public class xPatient
	{
	}
}
