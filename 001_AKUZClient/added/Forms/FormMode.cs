// Added: FormMode, the ticket form's modes that EntryToDoctorInspectionReForm passes and no file declares.
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The values of the ticket form's "Mode" parameter: TicketForm fixes the ticket type to the mode it is given.
	/// Entry: an additional ticket made for an entry (a SECONDARY_TICKET, type 2).
	/// </summary>
	public static class FormMode
	{
		public const int Entry = TICKET._TicketType._2;
	}
}
