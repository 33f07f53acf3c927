namespace AKUZ.Entities
{
	public partial class ENTRY_HISTORY
	{
		/// <summary>
		/// The kind of an entry as the entry history reports it (RegistrationEntryHolder.DefineEntryKind). Values ours:
		/// the tree gives none.
		/// </summary>
		public enum ENTRY_KIND
		{
			/// <summary>An ordinary entry to a ticket.</summary>
			Entry = 1,
			/// <summary>A preliminary entry from the portal (ENTRY_PRE, EPGU_ENTRY).</summary>
			PortalPreEntry = 2,
			/// <summary>An entry of a remote clinic (REMOTE_ENTRY).</summary>
			RemoteEntry = 3
		}
	}
}
