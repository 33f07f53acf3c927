// Added (no file declares it): the kind of a repeated prescription (REPEATED_PRESCRIPTION_RECORD.PrescriptionType)
// that DoctorInspectCardFormNew.8 tells apart when it makes the entry of a prescription.
namespace AKUZ.Client
{
	/// <summary>Codes of REPEATED_PRESCRIPTION_RECORD.PrescriptionType (REPEATED_PRESCRIPTION_RECORD._PrescriptionType: 0, 1).</summary>
	public enum PrescriptionOutTypes
	{
		/// <summary>
		/// A teleconsultation: 1 (_PrescriptionType._1, "Создает событие"; PolyclinicAppointmentsListForm labels
		/// PrescriptionType 1 "Повторная телеконсультация").
		/// </summary>
		Teleconsultation = 1,
	}
}
