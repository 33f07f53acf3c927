namespace AKUZ.SmartCard.Apdu
{
	/// <summary>
	/// A short APDU command (ISO/IEC 7816-4): class and instruction bytes, the parameters P1 and P2,
	/// the command data with its length Lc, and the expected answer length Le (-1: no Le byte, 0: up
	/// to 256 bytes). ApduCommand implements it; CardReader.Transmit sends it.
	/// </summary>
	public interface IAPDUCommand
	{
		byte CLA { get; set; }

		byte INS { get; set; }

		byte P1 { get; set; }

		byte P2 { get; set; }

		byte Lc { get; set; }

		short Le { get; set; }

		byte[] Data { get; set; }
	}
}
