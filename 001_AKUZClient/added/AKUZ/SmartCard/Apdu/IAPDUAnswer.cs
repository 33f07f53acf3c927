namespace AKUZ.SmartCard.Apdu
{
	/// <summary>
	/// The card's answer to an APDU command: the status bytes SW1 SW2 (90 00 = success) and the
	/// response data without them.
	/// </summary>
	public interface IAPDUAnswer
	{
		byte SW1 { get; set; }

		byte SW2 { get; set; }

		byte[] Data { get; set; }
	}
}
