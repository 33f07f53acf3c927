namespace AKUZ.Entities
{
	/// <summary>
	/// The codes of an address's Location (PATIENT_ADDRESS, ORG_ADDRESS: 0 a town, 1 a village) that the client sets by
	/// name.
	/// </summary>
	public enum AddressLocations
	{
		/// <summary>The place is not known: the address is free text only. Value ours: no file gives it (the code after
		/// the town and village).</summary>
		Undefined = 2
	}
}
