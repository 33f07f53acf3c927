// Added (no file declares it): the place of a doctor's visit (VISIT.VisitLocation) that DoctorInspectCardFormNew.4
// tells apart when it makes the document of a visit.
namespace AKUZ.Client
{
	/// <summary>Codes of VISIT.VisitLocation (VISIT._VisitLocation: 1..5).</summary>
	public enum VISIT_LOCATION
	{
		/// <summary>
		/// A visit from a remote workplace (a teleconsultation): 5 (teleconsultation entries force it,
		/// AmbulanceMedicalExaminationForm.3; DoctorInspectCardFormNew.11 makes a CDA_TELECONSULTATION for a visit at 5).
		/// </summary>
		AMBULANCE_CARD_FROM_REMOTE_JOB_PLACE = 5,
	}
}
