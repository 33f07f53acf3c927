// Added (no file of 001 declares them): the prefills of new records that DoctorClientModule calls before their forms
// open: the vaccination event (DoctorClientModule.5) and the underage examination card (OpenOrAddAnketa in
// DoctorClientModule.6, before the card is tied to its event).
using AKUZ.Entities;

namespace AKUZ.Client
{
	internal partial class DoctorClientModule
	{
		/// <summary>
		/// Fills the personal data of the event's patient (names, birth date, SNILS) into a new vaccination event,
		/// only those still empty.
		/// </summary>
		internal static void PrefillVaccinationEvent(VACCINATION_EVENT vaccinationEvent)
		{
			PATIENT patient = vaccinationEvent.AmbulanceCard != null ? vaccinationEvent.AmbulanceCard.Patient : null;
			if (patient == null)
				return;
			if (vaccinationEvent.lastname.IsEmpty)
				vaccinationEvent.lastname.Value = patient.LastName.Value;
			if (vaccinationEvent.firstname.IsEmpty)
				vaccinationEvent.firstname.Value = patient.FirstName.Value;
			if (vaccinationEvent.patronymic.IsEmpty)
				vaccinationEvent.patronymic.Value = patient.FatherName.Value;
			if (vaccinationEvent.birth_date.IsNull)
				vaccinationEvent.birth_date.Value = patient.Birthday.Value;
			if (vaccinationEvent.snils.IsEmpty && patient.SNILS != null)
				vaccinationEvent.snils.Value = patient.SNILS.Snils.Value;
		}

		/// <summary>
		/// Fills the patient's personal data of the card into a new underage examination card, only those still
		/// empty (PrefillPersDataUnderageExamination without overwrite).
		/// </summary>
		internal static void PrefillUnderageExamination(AMBULANCE_CARD card, UNDERAGE_EXAMINATION examination)
		{
			PrefillPersDataUnderageExamination(card, examination, false);
		}
	}
}
