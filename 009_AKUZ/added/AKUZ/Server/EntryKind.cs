namespace AKUZ.Server
{
	/// <summary>
	/// Who made an entry (ENTRY_BASE.EntryKind) as the federal booking service sets it on the entries it creates.
	/// </summary>
	internal enum EntryKind
	{
		/// <summary>
		/// The patient himself, through the portal: 0, the kind ErWebServiceManager.13 sets on the sick call entry
		/// that the patient books the same way.
		/// </summary>
		Pacient = 0
	}
}
