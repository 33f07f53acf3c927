namespace AKUZ.Client
{
	/// <summary>
	/// How a payment of a paid contract is made (CONTRACT_PAYMENT.PaymentType). PaymentGeneralForm shows the stored
	/// value as the index of its PayTypeBox, whose items give the codes: 0 cash, 1 bank card, 2 by contract,
	/// 3 bonus points, 4 mixed.
	/// </summary>
	public enum PaymentMode
	{
		/// <summary>Cash (Оплата наличными).</summary>
		Cash = 0,

		/// <summary>Bank card (Оплата банковской картой).</summary>
		Electronic = 1,

		/// <summary>Bonus points of the loyalty programme (Оплата бонусными баллами).</summary>
		Loyality = 3,

		/// <summary>Cash and card together (Смешанная оплата).</summary>
		CashAndElectronic = 4
	}
}
