namespace AKUZ.Entities
{
	public partial class ENTRY_HISTORY
	{
		/// <summary>
		/// What happened to an entry (EntryAction of the history row; the same codes go as "Action" to the entry log,
		/// sp_ProcessEntryLog). Codes read off the server's literal calls of FillEntryHistory and of the log (1 for a
		/// new entry, 2 for the old row of a moved entry, 3 for a deleted one).
		/// </summary>
		public enum Actions
		{
			/// <summary>The entry was made: code 1.</summary>
			create = 1,

			/// <summary>The entry was changed (moved to another ticket): code 2.</summary>
			update = 2,

			/// <summary>The entry was deleted: code 3.</summary>
			delete = 3
		}
	}
}
