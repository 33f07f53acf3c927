namespace AKUZ.Client
{
	/// <summary>
	/// Kinds of a preliminary entry (ENTRY_PRE.EntryKind) that MainOMSRegistryForm2 books by: 1 planned (the patient is
	/// searched or created next), 2 the statistical coupon (printed next), as TicketSelectionForm handles kinds 1 and 2.
	/// </summary>
	public enum EntryKind
	{
		Planned = 1,
		StatTalon = 2
	}
}
