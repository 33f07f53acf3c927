namespace AKUZ.Client
{
	/// <summary>
	/// The place of a sports event (SPORTS_MEDICAL_EVENT.HandingPlace) as SportsMedicalEventForm tests it: only Other
	/// keeps the free-text place. Value ours: no file gives the value.
	/// </summary>
	public enum idEventHandingPlace : byte
	{
		/// <summary>Another place, given as text (value ours).</summary>
		Other = 9
	}
}
