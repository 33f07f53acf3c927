namespace AKUZ.SmartCard.BER
{
	/// <summary>
	/// The class of a BER tag, bits 7-6 of its first byte.
	/// </summary>
	public enum BERTagType
	{
		Universal = 0,
		Application = 1,
		Context = 2,
		Private = 3
	}
}
