namespace AKUZ.Client
{
	/// <summary>
	/// The kind of a payment (CONTRACT_PAYMENT.ContractType, codes 0..3 of CONTRACT_PAYMENT._ContractType).
	/// FREEPAY = 3, read off PartPaymentForm.CanClose, which gives every receipt saved from its screen type 3 at the
	/// same point where PaymentGeneralForm.CanClose sets FREEPAY (0 is the preliminary payment, ImportWorkersHandler).
	/// </summary>
	public enum ContractType
	{
		/// <summary>A receipt paid at the cash desk: code 3.</summary>
		FREEPAY = 3
	}
}
