namespace AKUZ.Client
{
	/// <summary>
	/// The ground of routing of a palliative registry manipulation (PALLIATIVE_REGISTRY_MANIPULATION.PalliativeRouteReason)
	/// as PalliativeRegistryManipulationForm tests it.
	/// </summary>
	public enum ENUM_PALLIATIVE_ROUTE_REASON
	{
		/// <summary>
		/// Determined by the medical commission (ВК): code 2, the code whose VK protocol number and date the entity's
		/// InternalValidate requires (the form clears them for any other code). The list's comments put "Определено ВК" at 0.
		/// </summary>
		VK = 2
	}
}
