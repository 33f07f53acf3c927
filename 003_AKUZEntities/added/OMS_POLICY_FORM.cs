namespace AKUZ.Entities
{
	/// <summary>
	/// Forms of an OMS policy (OMS_POLICY.PolicyForm, codes 1 to 4 of its _PolicyForm).
	/// </summary>
	public static class OMS_POLICY_FORM
	{
		/// <summary>
		/// The form whose policies carry a serial: the old form (code 1), the only one for which the policy form lets
		/// the serial be entered.
		/// </summary>
		public const int E = OMS_POLICY._PolicyForm._1;
	}
}
