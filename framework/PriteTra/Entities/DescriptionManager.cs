namespace PriteTra.Entities
{
	/// <summary>
	/// The manager of the entities' descriptions. InsuranceCompaniesHolder names it (a using alias) and calls none of
	/// its members, so it holds none here.
	/// </summary>
	public static class DescriptionManager
	{
	}
}
