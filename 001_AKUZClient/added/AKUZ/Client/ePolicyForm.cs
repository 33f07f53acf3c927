namespace AKUZ.Client
{
	/// <summary>
	/// The forms of an OMS policy (OMS_POLICY.PolicyForm, choice _PolicyForm 1..4) that PatientIdentityResponse sets from the
	/// policy type text of an identity answer; the codes are the ones PatientAttachmentForm sets from the same texts
	/// ("старого" 1, "единого ... бессрочный" 2, "единого ... действия" 3, "Временное" 4).
	/// </summary>
	public static class ePolicyForm
	{
		/// <summary>A policy of the old form.</summary>
		public const int Old = 1;

		/// <summary>A unified policy without a term.</summary>
		public const int Unlimited = 2;

		/// <summary>A unified policy with a term.</summary>
		public const int Limited = 3;

		/// <summary>A temporary certificate.</summary>
		public const int Temporary = 4;
	}
}
