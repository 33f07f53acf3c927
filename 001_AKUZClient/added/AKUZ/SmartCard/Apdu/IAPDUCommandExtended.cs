namespace AKUZ.SmartCard.Apdu
{
	/// <summary>
	/// An extended-length APDU command: the command data length is the two-byte LcEx, and Le is sent
	/// in two bytes. CardReader.TransmitExtended sends it (and falls back to the short form when the
	/// lengths fit in one byte).
	/// </summary>
	public interface IAPDUCommandExtended : IAPDUCommand
	{
		short LcEx { get; set; }
	}
}
