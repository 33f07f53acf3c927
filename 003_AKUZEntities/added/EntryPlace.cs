namespace AKUZ.Entities
{
	/// <summary>
	/// The places an entry was made from (ENTRY_BASE.EntryPlace; the list of ENTRY_LOG2._EntryPlace) by name.
	/// </summary>
	public enum EntryPlace
	{
		/// <summary>
		/// The entry to a service of the event, made at the desk (code 1, "Стойка регистрации", as AmbEventServicesForm
		/// writes it for the same entry to a medical service).
		/// </summary>
		Address = ENTRY_LOG2._EntryPlace._1
	}
}
