using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// The kinds of an entry (ENTRY_LOG.EntryKind) that the federal booking service counts its entries by.
	/// </summary>
	internal static class EntryKinds
	{
		/// <summary>
		/// An entry to a doctor's appointment ("На прием"): code 1, the kind ErWebServiceManager.8 and CSRD16Holder.11
		/// count in the same quota query.
		/// </summary>
		public const int Doctor = ENTRY_LOG._EntryKind._1;
	}
}
