namespace AKUZ.Server
{
	/// <summary>
	/// The states of a payment (CONTRACT_PAYMENT.State, codes 0..3; 0 is set when it is made, 2 when the cash machine
	/// has accepted it, as CashMachineIntegrationHolder reads the reply). RabbitError = 3 is ours: no file gives it.
	/// </summary>
	public static class CONTRACT_STATE
	{
		/// <summary>The receipt could not be sent to the cash machine's queue (ours).</summary>
		public const int RabbitError = 3;
	}
}
