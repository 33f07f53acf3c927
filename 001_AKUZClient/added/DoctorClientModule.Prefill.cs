// Added (no file of 001 declares them): the prefill helpers of DoctorClientModule that DiagnosticsClientModule,
// OperatorClientModule, the module's own form opening (FillOnkTreatmentCase) and UnderageExaminationForm
// (PrefillPersDataUnderageExamination) call.
using AKUZ.Entities;

namespace AKUZ.Client
{
	internal partial class DoctorClientModule
	{
		/// <summary>
		/// Fills a new oncology treatment case before its form opens: an empty MKB takes the diagnosis code of the record
		/// the case belongs to (the diagnostics result, else the medical episode).
		/// </summary>
		public static void FillOnkTreatmentCase(ONK_TREATMENT_CASE treatmentCase)
		{
			if (treatmentCase == null || !treatmentCase.IsNew || !treatmentCase.MKB.IsEmpty)
				return;
			if (treatmentCase.DiagnosticsResults != null && !treatmentCase.DiagnosticsResults.Mkb.IsEmpty)
				treatmentCase.MKB.Value = treatmentCase.DiagnosticsResults.Mkb.Value;
			else if (treatmentCase.MedicalEpisode != null && !treatmentCase.MedicalEpisode.Mkb.IsEmpty)
				treatmentCase.MKB.Value = treatmentCase.MedicalEpisode.Mkb.Value;
		}

		/// <summary>
		/// Copies the patient's personal data of the card (names, birth date, SNILS) into the underage examination card;
		/// with overwrite every one of them, otherwise only those still empty.
		/// </summary>
		public static void PrefillPersDataUnderageExamination(AMBULANCE_CARD card, UNDERAGE_EXAMINATION examination, bool overwrite)
		{
			PATIENT patient = card != null ? card.Patient : null;
			if (patient == null || examination == null)
				return;
			if (overwrite || examination.LastName.IsEmpty)
				examination.LastName.Value = patient.LastName.Value;
			if (overwrite || examination.FirstName.IsEmpty)
				examination.FirstName.Value = patient.FirstName.Value;
			if (overwrite || examination.Patronymic.IsEmpty)
				examination.Patronymic.Value = patient.FatherName.Value;
			if (overwrite || examination.BirthDate.IsNull)
				examination.BirthDate.Value = patient.Birthday.Value;
			if ((overwrite || examination.SNILS.IsEmpty) && patient.SNILS != null)
				examination.SNILS.Value = patient.SNILS.SnilsID.Value;
		}
	}
}
