namespace AKUZ.Entities
{
	/// <summary>Codes of VISIT.VisitLocation (VISIT._VisitLocation: 1..5).</summary>
	public enum VISIT_LOCATION
	{
		/// <summary>
		/// A visit at the clinic: 1 (the entities and the inspection forms give a new visit 1; register builders take 3
		/// and 4 as home visits).
		/// </summary>
		AMBULATOR = 1,
		/// <summary>
		/// A visit at the patient's home: 3 (DoctorVisitsBuilder66 takes 3 and 4 as home visits; MDCHolder records a
		/// home visit with it).
		/// </summary>
		HOME = 3,
		/// <summary>
		/// A visit from a remote workplace (a teleconsultation): 5 (teleconsultation entries force it,
		/// AmbulanceMedicalExaminationForm.3; DoctorInspectCardFormNew.11 makes a CDA_TELECONSULTATION for a visit at 5).
		/// </summary>
		AMBULANCE_CARD_FROM_REMOTE_JOB_PLACE = 5,
	}
}
