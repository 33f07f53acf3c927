// Added: the mode of TicketForm as PELVETEC's DoctorClientModule passes it (TicketForm.TicketFormMode); no file declares it.
namespace AKUZ.Client
{
	/// <summary>TicketForm, opened with a TicketFormMode.</summary>
	public partial class TicketForm
	{
		/// <summary>
		/// The mode the ticket form opens in: a ticket type's code (the process's "Mode", WorkScheduleItemForm sets the
		/// ticket's type) fixes that type; TicketCard, -1 (what RegistryClientModule and RegistryManagerClientModule pass
		/// when there is no mode), opens the ticket as a card whose type may be chosen.
		/// </summary>
		public enum TicketFormMode
		{
			TicketCard = -1
		}

		public TicketForm(TicketFormMode mode, bool isTeleconsultation = false)
			: this((int)mode, isTeleconsultation)
		{
		}
	}
}
