namespace AKUZ.Server
{
	/// <summary>
	/// The kinds of a payment (CONTRACT_PAYMENT.ContractType, codes 0..3) that CashMachineIntegrationHolder sends.
	/// Original = 3 is read off the client, which saves every cash-desk receipt with type 3 (PartPaymentForm,
	/// PaymentGeneralForm's FREEPAY); 0 is the preliminary payment (ImportWorkersHandler). The refund codes
	/// ReturnAll = 1 and ReturnPartial = 2 are ours: no file gives them.
	/// </summary>
	public static class CONTRACT_TYPE
	{
		/// <summary>A receipt for services (Договор на услугу).</summary>
		public const int Original = 3;
		/// <summary>A refund of the whole receipt (ours).</summary>
		public const int ReturnAll = 1;
		/// <summary>A partial refund (ours).</summary>
		public const int ReturnPartial = 2;
	}
}
