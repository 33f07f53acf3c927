namespace AKUZ.Client
{
	/// <summary>
	/// Codes of the enum-holder list "PaymentType" (the source of payment of an entry or a record) that the client
	/// forms book by.
	/// </summary>
	public static class PaymentType
	{
		/// <summary>
		/// Compulsory medical insurance (OMS): 1, the code that the registration, entry and referral forms give by
		/// default (holder["PaymentType", 1]). That 1 is OMS is our reading: no file names the code.
		/// </summary>
		public const int OMS = 1;

		/// <summary>
		/// The patient's own money (paid services): 2, which CamiRTIntegrationHolder sends as "Средства пациента".
		/// </summary>
		public const int NonBudget = 2;
	}
}
