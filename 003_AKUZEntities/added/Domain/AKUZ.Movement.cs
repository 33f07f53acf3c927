using System;
using System.Collections.Generic;

namespace AKUZ.Entities
{
	/// <summary>
	/// A transfer of a patient on a posting day (the movement control of HospitalServicesProcessHolder and
	/// MovementControlWizardForm): the transfer-out card and the place it is made from (To: "division:bed" of the
	/// division that holds the card), the division it leads to (FromDiv), and the incoming cards of that division
	/// that can pair with it (From; a profile change inside a division pairs with its own point).
	/// Search.Do chains transfers by place: a transfer follows the point that the previous one arrived at.
	/// </summary>
	[Serializable]
	public class Movement
	{
		/// <summary>The transfer-out card and the place the patient leaves.</summary>
		public MvPt To;

		/// <summary>The code of the division the transfer leads to.</summary>
		public string FromDiv;

		/// <summary>The points of the incoming cards that can pair with this transfer.</summary>
		public List<MvPt> From = new List<MvPt>();

		/// <summary>The incoming card paired with the transfer on the chosen route; null until a route is chosen.</summary>
		public MOVEMENTS_CARD id_from;

		/// <summary>The outcome code of the transfer's card (shown by the movement control wizard); 0 when none.</summary>
		public int codisxoda;
	}
}
