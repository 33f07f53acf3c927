// Added (issue 36): what the polyclinic workspaces' actions read of the row chosen in their pattern. A row is an
// entry, an examination or another record of a case, a hospital stay's division card, a case, a patient or a card; each leads to its case and card.
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Client
{
	public abstract partial class MainAction
	{
		/// <summary>The case of the chosen row; null when the row has none.</summary>
		protected AMBULANCE_EVENT SelectedAmbulanceEvent
		{
			get
			{
				object selected = SelectedObject;
				if (selected is AMBULANCE_EVENT ambulanceEvent)
					return ambulanceEvent;
				if (selected is ENTRY_AMBULANCE entry)
					return entry.AmbulanceEvent;
				if (selected is AMBULANCE_CARD_RECORD record)
					return record.AmbulanceEvent;
				if (selected is MOVEMENTS_DIVISION_CARD movementCard)
					return movementCard.AmbulanceEvent ?? movementCard.Movement?.EmergencyEvent;
				if (selected is MEDICAL_EPISODE episode)
					return episode.AmbulanceEvent;
				return null;
			}
		}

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
				return SelectedAmbulanceEvent?.AmbulanceCard;
			}
		}
	}
}
