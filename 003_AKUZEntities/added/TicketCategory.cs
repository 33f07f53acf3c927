namespace AKUZ.Entities
{
	/// <summary>
	/// The category of a ticket (TICKET.Category) that the forms name. The codes are the entity's: TICKET.GetDisplayNumber
	/// shows category 1 as is and offsets 2 by 500, 3 by 800 and 4 by 900, as EntryToDoctorInspectionReForm does for
	/// the preferential, reception and additional-reception tickets.
	/// </summary>
	public enum TicketCategory
	{
		/// <summary>A preferential ticket (code 2, shown from 500).</summary>
		Preferential = 2,

		/// <summary>A reception ticket (code 3, shown from 800).</summary>
		Reception = 3,

		/// <summary>An additional reception ticket (code 4, shown from 900).</summary>
		ReceptionAdditional = 4,

		/// <summary>An archived ticket: RegistrationEntryHolder deletes it with its entry instead of freeing it. Value
		/// ours: the tree gives none (TICKET._Category lists 1 to 4).</summary>
		Archive = 5,

		/// <summary>A cancelled ticket, deleted with its entry like an archived one. Value ours: the tree gives none.</summary>
		Cancel = 6
	}
}
