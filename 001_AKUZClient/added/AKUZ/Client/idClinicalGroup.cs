namespace AKUZ.Client
{
	/// <summary>
	/// The clinical group of a sports event (SPORTS_MEDICAL_EVENT.ClinicalGroup) as SportsMedicalEventForm tests it:
	/// only Other keeps the free-text group. Value ours: no file gives the value.
	/// </summary>
	public enum idClinicalGroup : byte
	{
		/// <summary>Another group, given as text (value ours).</summary>
		Other = 9
	}
}
