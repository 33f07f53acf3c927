// Added (no file of 001 declares it): AdmissionFindCardForm, the card search that the admission module
// (EMERGENCY_EVENT, context "admission"), the clinical ambulance module (CLINICAL_AMBULANCE_EVENT, "clinical") and the
// air medical service module (AIR_MEDICAL_SERVICE_EVENT, "air_medical_service") open to enter a patient's visit.
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Finds the patient's ambulance card as FindAmbulanceCardForm2 does (a new card is opened in the module's
	/// context, where the module numbers it and gives it a patient). On "ОК" a new visit of the entity the module
	/// names is made for the card and opened in the module's context (the module's OpenFormProcess handler gives a new
	/// event its form and defaults), as PrgFindCardForm enters its visits. The card is the form's result, so the
	/// admission and clinical modules reopen the search for the next patient until it is closed with nothing.
	/// </summary>
	public class AdmissionFindCardForm : FindAmbulanceCardForm2
	{
		private readonly string eventEntity;

		private readonly string eventFormContext;

		public AdmissionFindCardForm(string eventEntity, string eventFormContext)
			: base(eventFormContext)
		{
			this.eventEntity = eventEntity;
			this.eventFormContext = eventFormContext;
		}

		protected override void Save()
		{
			base.Save();
			if (Card == null)
				return;
			EVENT_BASE newEvent = (EVENT_BASE)BaseObject.GetInstance(eventEntity, true);
			newEvent.AmbulanceCard = Card.GetTheSame<AMBULANCE_CARD>(newEvent.Apartment);
			OpenFormProcess.OpenModal(newEvent, eventFormContext);
		}
	}
}
