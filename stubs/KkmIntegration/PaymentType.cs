// Stand-in for the cash-register client's means of payment (see KkmIntegration.csproj).
namespace VCLib.Client.KkmIntegration
{
	/// <summary>Means of payment of a receipt, numbered as the payment receipt's PaymentType that callers cast to it.</summary>
	public enum PaymentType
	{
		Cash = 0,
		Electronic = 1
	}
}
