namespace AKUZ.Entities
{
	/// <summary>
	/// Forms of an OMS policy (OMS_POLICY.PolicyForm): 1 a policy of the old form, 2 the unified (new) policy, the form a
	/// new OMS_POLICY starts with (the client's ePolicyForm calls them Old and Unlimited).
	/// </summary>
	public enum PolicyForm
	{
		OLD = 1,
		NEW = 2,
	}
}
