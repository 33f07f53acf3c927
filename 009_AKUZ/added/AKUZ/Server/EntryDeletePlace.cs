namespace AKUZ.Server
{
	/// <summary>
	/// Where an entry was deleted from (ENTRY_HISTORY.DeletePlace) when the deleting process names no place: the
	/// clients pass the ENTRY_BASE.OperatorEntryPlace codes (1 registry, 5 call center, 7 doctor ...) as "DeletePlace".
	/// </summary>
	public enum EntryDeletePlace
	{
		/// <summary>Deleted by the server itself (the registration holder's cleaning), no operator's place: 0, the one
		/// code of the DeletePlace list (0..9) that OperatorEntryPlace does not name. Value ours: the tree gives none.</summary>
		Cache = 0
	}
}
