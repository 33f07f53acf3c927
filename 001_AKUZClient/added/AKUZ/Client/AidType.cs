// Added (no file declares it): the kind of aid of a referral to operation that ArmExtension compares
// ROUTE_TO_OPERATION.AidType with.
namespace AKUZ.Client
{
	/// <summary>
	/// Kinds of aid of a referral to operation beside those of ROUTE_TO_OPERATION._AidType.
	/// </summary>
	public enum AidType
	{
		/// <summary>Госпитализация.</summary>
		hospitalization = 3 // ours: no file gives the value
	}
}
