namespace VCLib.SDProcessing
{
	/// <summary>
	/// Whose OKPO code U.IsOKPOValid checks: it has 8 digits for an organization, 10 for an individual
	/// entrepreneur.
	/// </summary>
	public enum OKPOType
	{
		Organization,
		IndividualEntrepreneur
	}
}
