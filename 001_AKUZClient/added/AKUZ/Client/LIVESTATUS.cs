namespace AKUZ.Client
{
	/// <summary>
	/// The live status of a FIAS address object (FIAS.ADDROBJ.LIVESTATUS) that FrbtAddressForm filters by: 1 the object in
	/// force (FIAS gives 0 for an object out of use and 1 for the one in force; the FIAS test data load live objects with
	/// LIVESTATUS="1").
	/// </summary>
	public enum LIVESTATUS
	{
		CurrentlyActive = 1
	}
}
