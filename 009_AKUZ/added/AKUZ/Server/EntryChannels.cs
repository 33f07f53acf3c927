using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// The channels of an entry (ENTRY_LOG.Channel) that the federal booking service counts its entries by.
	/// </summary>
	internal static class EntryChannels
	{
		/// <summary>
		/// The electronic registry: code 2, the channel that the other counts of electronic entries use
		/// (CSRD16Holder.11, CSOperationsHandler count ENTRY_LOG.Channel 2 for the same quota).
		/// </summary>
		public const int Er = ENTRY_LOG._Channel._2;
	}
}
