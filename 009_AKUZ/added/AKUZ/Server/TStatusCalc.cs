namespace AKUZ.Server
{
	/// <summary>
	/// SCHET.StatusCalc / StatusTransfer (codes 0..2, 0 for a bill not sent) as the fund's answers set them
	/// (RabbitMQProcessHandler). Values ours: the tree gives none.
	/// </summary>
	public enum TStatusCalc
	{
		/// <summary>The fund answered the calculation / transfer.</summary>
		Sended = 1,

		/// <summary>The fund answered with an error.</summary>
		Error = 2
	}
}
