namespace AKUZ.Server
{
	/// <summary>
	/// The codes DestinationIntegrationHolder writes into the Status of an IHE transaction log and of its
	/// IEMK_IHE_PIX_EVENT (choice _Status 0..2; 0 is a pending event, which the holder's thread queries). Error = 1 as
	/// IEMKExchangeDocuments logs a failed validation; Executed = 2, the code left.
	/// </summary>
	internal static class sichStatus
	{
		public const int Error = 1;
		public const int Executed = 2;
	}
}
