namespace AKUZ.Entities
{
	/// <summary>
	/// The forms of an OMS policy (POLICY.PolicyForm, choice _PolicyForm 1..4) that OMSPolicyForm sets its number masks by:
	/// 1 - the paper policy whose serial and number follow the insurer's template (OMSPolicyForm reads the template for
	/// form 1); 2 and 3 - the unified 16-digit policy (OMS_POLICY checks forms 2 and 3 as 16-digit ENP numbers;
	/// OMSPolicyForm shows the enrichment button for 2 and 3 and for Paper9/Plastic9 alike). Which of 2 and 3 is the
	/// paper one and which the card: order ours, the tree treats the two alike everywhere.
	/// </summary>
	public static class PolicyForms
	{
		/// <summary>Paper policy of the insurer's own serial/number template.</summary>
		public const int Paper = 1;

		/// <summary>Unified policy on paper (16-digit number).</summary>
		public const int Paper9 = 2;

		/// <summary>Unified policy as a plastic card (16-digit number).</summary>
		public const int Plastic9 = 3;
	}
}
