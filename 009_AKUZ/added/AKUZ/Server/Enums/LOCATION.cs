namespace AKUZ.Server
{
	/// <summary>
	/// The kind of settlement of an address (PATIENT_ADDRESS.Location, ORG_ADDRESS.Location, codes 0 and 1): a new
	/// address starts as a town, 0 (ORG_ADDRESS.Initialize, KVD_PATIENT); 1 is a village.
	/// </summary>
	public enum LOCATION
	{
		/// <summary>Town: code 0.</summary>
		CITY = 0,

		/// <summary>Village: code 1.</summary>
		RURAL = 1
	}
}
