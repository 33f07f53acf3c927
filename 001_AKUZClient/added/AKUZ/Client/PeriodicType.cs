namespace AKUZ.Client
{
	/// <summary>
	/// The ways of paying in PaymentGeneralForm's PayTypeBox (the item index). MIXED = 4, the index of
	/// "Смешанная оплата" in the box's items; the form stores it doubled (8, the last code of CONTRACT_PAYMENT._PaymentType).
	/// </summary>
	public enum PeriodicType
	{
		/// <summary>Mixed payment (cash and card): item 4.</summary>
		MIXED = 4
	}
}
