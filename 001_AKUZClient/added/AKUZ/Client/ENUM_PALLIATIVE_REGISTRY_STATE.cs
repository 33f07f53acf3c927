namespace AKUZ.Client
{
	/// <summary>
	/// The state of a palliative registry manipulation (PALLIATIVE_REGISTRY_MANIPULATION.State) as
	/// PalliativeRegistryManipulationForm sets and tests it. The entity's list (_State) gives 0 new, 1 open, 2 closed.
	/// </summary>
	public enum ENUM_PALLIATIVE_REGISTRY_STATE
	{
		/// <summary>The patient is taken into the registry (the record is open): list code 1.</summary>
		Acept = 1,

		/// <summary>The registry record is closed: list code 2.</summary>
		Close = 2,

		/// <summary>Taking the patient into the registry was refused (the registry is unlinked). value ours: the tree gives none</summary>
		Deny = 3
	}
}
