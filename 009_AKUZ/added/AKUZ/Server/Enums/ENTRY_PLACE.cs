namespace AKUZ.Server
{
	/// <summary>
	/// Where an appointment (ENTRY_BASE.EntryPlace) is to take place, as the save handler reads it for a dispensary
	/// ticket (CLINIC_EXAMINATION_ENTRY).
	/// </summary>
	public enum ENTRY_PLACE
	{
		/// <summary>At the patient's home. Value ours: the tree gives none.</summary>
		AT_HOME = 3,
		/// <summary>A preliminary entry made through the registration holder's "EntryPreProcess" call (a ticket and a
		/// patient's name only). Value ours: the tree gives none (outside ENTRY_BASE.OperatorEntryPlace's 1..15).</summary>
		PreRecord = 16
	}
}
