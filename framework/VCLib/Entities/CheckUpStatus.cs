namespace VCLib.Entities
{
	/// <summary>
	/// Codes of the "CheckUpStatus" enum (the dispensary status of a diagnosis: holder["CheckUpStatus", code]) that the
	/// forms name. 21 is taking the patient under dispensary observation ('Работа по диспансеризации, беремся', as
	/// ARMExtension.16 notes it; the status of the current observation record).
	/// </summary>
	public enum CheckUpStatus
	{
		DispObser = 21
	}
}
