namespace AKUZ.Entities
{
	public partial class EMDR_MESSAGE
	{
		/// <summary>
		/// The values of WhereToSend (_WhereToSend, getWhereToSendDesc): 1 the register of electronic medical
		/// documents (РЭМД), 2 ВИМИС (a message to it carries the VIMIS profiles), 4 ВИМИС ИЭМК.
		/// </summary>
		public enum AddressCodes
		{
			Remd = _WhereToSend._1,
			Vimis = _WhereToSend._2,
			Iemk = _WhereToSend._4
		}
	}
}
