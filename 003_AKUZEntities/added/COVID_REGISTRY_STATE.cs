namespace AKUZ.Entities
{
	/// <summary>
	/// The states of a COVID-19 registry entry (COVID_REGISTRY_REG.State) that CovidRegistryFindCardForm tells apart
	/// when an entry is deleted: new, denied and deleted entries are removed locally, provisional and approved ones
	/// cannot be removed, entries with errors get a deletion request. NEW is the entity's first code (a new entry
	/// starts at 0, "the registration is being filled in"); the entity's other captions do not name these states, so
	/// their values are ours.
	/// </summary>
	public enum COVID_REGISTRY_STATE
	{
		/// <summary>The registration is being filled in (code 0).</summary>
		NEW = 0,

		/// <summary>Denied by the registry. Value ours: the tree gives none.</summary>
		DENIED = 10,

		/// <summary>Deleted from the registry. Value ours: the tree gives none.</summary>
		DELETED = 11,

		/// <summary>Approved provisionally. Value ours: the tree gives none.</summary>
		PROVISIONALLY_APPROVED = 12,

		/// <summary>Denied provisionally. Value ours: the tree gives none.</summary>
		PROVISIONALLY_DENIED = 13,

		/// <summary>Approved. Value ours: the tree gives none.</summary>
		APPROVED = 14,

		/// <summary>Approved, with an error. Value ours: the tree gives none.</summary>
		APPROVED_WITH_ERROR = 15,

		/// <summary>Denied, with an error. Value ours: the tree gives none.</summary>
		DENIED_WITH_ERROR = 16,

		/// <summary>Denied because of an error. Value ours: the tree gives none.</summary>
		DENIED_BY_ERROR = 17,

		/// <summary>Approved provisionally, with an error. Value ours: the tree gives none.</summary>
		PROVISIONALLY_APPROVED_WITH_ERROR = 18
	}
}
