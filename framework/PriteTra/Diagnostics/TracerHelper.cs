namespace PriteTra.Diagnostics
{
	/// <summary>
	/// The tracing helpers. InsuranceCompaniesHolder names it (a using alias) and calls none of its members, so it holds
	/// none here.
	/// </summary>
	public static class TracerHelper
	{
	}
}
