// Added: what the polyclinic workspaces' actions read of the row chosen in their pattern. A row is an
// entry, an examination or another record of a case, a case, a patient or a card; each leads to its card (the case: SelectedEvent).
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Client
{
	public abstract partial class MainAction
	{
		/// <summary>The ambulance card of the chosen row; null when the row has none.</summary>
		protected AMBULANCE_CARD SelectedAmbulanceCard
		{
			get
			{
				object selected = SelectedObject;
				if (selected is AMBULANCE_CARD card)
					return card;
				if (selected is PATIENT patient)
					return patient.AmbulanceCard;
				if (selected is IMPORTANT_OCCASIONS occasion)
					return occasion.AmbulanceCard;
				if (selected is AMBULANCE_CARD_RECORD record && record.AmbulanceCard != null)
					return record.AmbulanceCard;
				if (selected is MEDICAL_EPISODE episode && episode.AmbulanceCard != null)
					return episode.AmbulanceCard;
				return SelectedEvent?.AmbulanceCard;
			}
		}

		/// <summary>The case of the chosen row, else the open case on date of the row's ambulance card.</summary>
		protected AMBULANCE_EVENT SelectedOrOpenEvent(System.DateTime date)
		{
			var ambulanceEvent = SelectedEvent;
			var card = ambulanceEvent == null ? SelectedAmbulanceCard : null;
			return card != null ? ArmExtension.FindOpenEvent(card, date) : ambulanceEvent;
		}
	}
}
