using AKUZ.Entities;

namespace PELVETEC.Processes
{
	// Added: the short form of the booking on a ticket that the callers use (resource, entry, ticket and, optionally,
	// the id of the entry); the handler reads a missing NeedReturnInfo as false.
	public static partial class RegistrationEntryProcess
	{
		/// <summary>
		/// Books the entry on the ticket of the resource; entryID names an existing entry that the booking moves
		/// (null for a new one). The result of the handler is read with GetLastInfo and GetLastEntryError.
		/// </summary>
		public static bool Run(RESOURCE res, ENTRY_BASE entry, TICKET ticket, object entryID = null)
		{
			return Run(res, entry, ticket, entryID, false);
		}
	}
}
