// Added (no file declares it): the kind of a repeated prescription (REPEATED_PRESCRIPTION_RECORD.PrescriptionType)
// that DoctorInspectCardFormNew.8 tells apart when it makes the entry of a prescription, and the server's visit HTML
// (BrowserHtmlVisualizerHandler.2 and .11, which named it Prescription_Types and RouteType: pointed here) marks as a
// repeated teleconsultation.
namespace AKUZ.Entities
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
