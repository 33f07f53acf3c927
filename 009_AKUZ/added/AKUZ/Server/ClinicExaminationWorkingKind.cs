using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// The kinds of a dispensary plan item (CLINIC_EXAMINATION_ITEM.ExaminationType) that the federal booking service
	/// creates when a patient books the prophylactic examination (ErWebServiceManager.DispMedicalServiceCode, B04.047.002).
	/// </summary>
	internal enum ClinicExaminationWorkingKind
	{
		/// <summary>
		/// The prophylactic medical examination of adults: the entity's code 11 ("Профилактический медицинский осмотр
		/// взрослого населения").
		/// </summary>
		MedicalExamination = CLINIC_EXAMINATION_ITEM._ExaminationType._11
	}
}
