namespace AKUZ.MessageObjects.DarsModels
{
	/// <summary>
	/// The patient's sex in a prescription sent to DARS (Prescription.sex): the code of the patient's sex (ENUMS.Code) as
	/// it is.
	/// </summary>
	public enum Sex
	{
	}
}
