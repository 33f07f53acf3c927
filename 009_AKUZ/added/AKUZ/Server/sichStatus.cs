namespace AKUZ.Server
{
	/// <summary>
	/// The codes DestinationIntegrationHolder writes into the Status of an IHE transaction log and of its
	/// IEMK_IHE_PIX_EVENT (choice _Status 0..2; 0 is a pending event, which the holder's thread queries): the exchange
	/// event states of VCLib.SDProcessing.EvnStatus, where 1 is sent (SendToIemkHolder counts a patient sent by it).
	/// </summary>
	internal static class sichStatus
	{
		public const int Error = (int)VCLib.SDProcessing.EvnStatus.Error;
		public const int Executed = (int)VCLib.SDProcessing.EvnStatus.Success;
	}
}
