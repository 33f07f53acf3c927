// Stand-in for the cash-register client's receipt kinds (see KkmIntegration.csproj).
namespace VCLib.Client.KkmIntegration
{
	/// <summary>
	/// Kind of receipt, numbered as the payment receipt's ContractType that callers cast to it: an income (a sale)
	/// or the return of an income.
	/// </summary>
	public enum TypeCheck
	{
		Income = 0,
		IncomeReturn = 1
	}
}
