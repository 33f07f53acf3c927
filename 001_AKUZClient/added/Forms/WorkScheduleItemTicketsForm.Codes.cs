// Added: the ticket codes WorkScheduleItemTicketsForm names and no file declares.
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class WorkScheduleItemTicketsForm
	{
		/// <summary>Codes of SCHEDULE_ITEM_TICKET.Category (TICKET._Category) that the ticket generator gives.</summary>
		private enum CATEGORY
		{
			/// <summary>An ordinary ticket: category 1, the one shown by its own number (TicketCategory starts at 2).</summary>
			SATISFIED = TICKET._Category._1,
		}

		/// <summary>Codes of TICKET.EPGUType (TICKET._EPGUType) that the grid offers.</summary>
		private enum EPGU_TICKET_TYPE
		{
			/// <summary>Free within the norm: 2, what TICKET.GetEPGUType gives a primary ticket.</summary>
			TICKET = AKUZ.Entities.TICKET._EPGUType._2,

			/// <summary>Additional: 12, what TICKET.GetEPGUType gives a secondary ticket (the portal's free slots leave it out, CSRD16Holder).</summary>
			ADDITIONAL_TICKET = AKUZ.Entities.TICKET._EPGUType._12,

			/// <summary>Paid: 4 (TicketEPGUType.PAID).</summary>
			COMMERCIAL_TICKET = TicketEPGUType.PAID,

			/// <summary>A service (a complex examination). Value ours: the tree names it nowhere else.</summary>
			INTEGRATED_FORM = AKUZ.Entities.TICKET._EPGUType._5,

			/// <summary>Urgent. Value ours: the tree names it nowhere else.</summary>
			CITO = AKUZ.Entities.TICKET._EPGUType._6,
		}

		/// <summary>Codes of TICKET.EPGUAge (TICKET._EPGUAge; 0, the default, is every age) that the grid offers.</summary>
		private enum EPGU_AGE_TYPE
		{
			/// <summary>Adults: 1, what TICKET.GetEGPUAge gives the tickets of branches of LPU types 2 and 3.</summary>
			ADULT = TICKET._EPGUAge._1,

			/// <summary>Children: 2, what TICKET.GetEGPUAge gives the tickets of branches of LPU type 1.</summary>
			CHILDREN = TICKET._EPGUAge._2,

			/// <summary>Aged 14 to 17. Value ours: the tree names the age codes nowhere else.</summary>
			BETWEEN_14_AND_17 = TICKET._EPGUAge._3,

			/// <summary>Aged 2 to 14. Value ours.</summary>
			BETWEEN_2_AND_14 = TICKET._EPGUAge._4,

			/// <summary>Aged up to 2. Value ours (TICKET._EPGUAge lists codes up to 4).</summary>
			BETWEEN_02 = 5,
		}
	}
}
