namespace AKUZ.Entities
{
	/// <summary>
	/// Who pays for the services of a paid contract (PHYSICAL_CONTRACT.WhoIsPayer, list codes 0..3). The codes are
	/// the ones the tree gives: ERPreliminaryMainForm makes a PAYMENT_PHYSICAL for 0, a PAYMENT_LIMIT on the
	/// contract's policy for 1 and a PAYMENT_COMPANY for 3; 2 is the guarantee letter (PaymentGeneralForm and
	/// PaidServicesAmbulanceEventFormNew treat it next to the limit, FindPaidAmbulanceCardForm groups 1 and 2).
	/// </summary>
	public enum WhoIsPayer
	{
		/// <summary>The patient pays (PAYMENT_PHYSICAL).</summary>
		Physical = 0,

		/// <summary>The limit of the patient's voluntary insurance (DMS) policy (PAYMENT_LIMIT).</summary>
		Limit = 1,

		/// <summary>A guarantee letter (PAYMENT_GUARANTEE), checked against the contract's limit.</summary>
		Guarantee = 2,

		/// <summary>A company (PAYMENT_COMPANY).</summary>
		Company = 3
	}
}
