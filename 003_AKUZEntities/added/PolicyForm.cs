namespace AKUZ.Entities
{
	/// <summary>
	/// Forms of an OMS policy (OMS_POLICY.PolicyForm): 1 a policy of the old form, 2 the unified (new) policy, the form a
	/// new OMS_POLICY starts with, 4 a temporary certificate (the client's ePolicyForm calls them Old, Unlimited and
	/// Temporary).
	/// </summary>
	public enum PolicyForm
	{
		OLD = 1,
		NEW = 2,
		Temporary = 4,
	}
}
