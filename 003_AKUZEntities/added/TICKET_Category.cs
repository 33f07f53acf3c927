namespace AKUZ.Entities
{
	/// <summary>
	/// The categories of a ticket (TICKET.Category, the entity's codes 1..4) that the dispensary booking names.
	/// </summary>
	public enum TICKET_Category
	{
		/// <summary>An ordinary ticket open for booking: code 1, the category the online booking offers
		/// (ErWebServiceManager.8 "предварительный талон", CSRD16Holder, RegistrationEntryHolder.7).</summary>
		NormalTicket = TICKET._Category._1
	}
}
