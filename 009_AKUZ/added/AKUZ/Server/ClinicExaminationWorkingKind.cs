using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// The kinds of a dispensary plan item (CLINIC_EXAMINATION_ITEM.ExaminationType) that the federal booking service
	/// creates when a patient books the examination online (ErWebServiceManager.DispMedicalServiceCode, B04.047.002).
	/// </summary>
	internal enum ClinicExaminationWorkingKind
	{
		/// <summary>
		/// The examination a patient books through a portal: code 2, the type the portal's dispensary booking
		/// (DispensaryServiceManager.IdentifyPatient) gives the plan item it creates the same way (CreatePlace 2).
		/// </summary>
		MedicalExamination = CLINIC_EXAMINATION_ITEM._ExaminationType._2
	}
}
