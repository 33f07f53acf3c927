// Added (no file of 001 declares it): the teleconsultation statuses (WELNELOR_TC_PATIENT.StatusTC, choices 1..5) that
// DoctorClientModule2's "Телеконсультация АкБарс" lists filter by. Provided, Canceled and DifferenentProfile are read off
// the entity's validation (status 3 needs the consultation's anamnesis, complaint and recommendation; 4 needs the
// reason, IdReason, which WelneLorTelemedicineHolder sends only for status 4; 5 needs a recommendation).
namespace AKUZ.Client
{
	/// <summary>A status of a patient in the teleconsultation queue (WELNELOR_TC_PATIENT.StatusTC).</summary>
	public enum WelneLorLookupType
	{
		/// <summary>"в работе". Value ours: the tree gives none (1 or 2; 1 taken as the status of a new request).</summary>
		ProcessingStatus = 2,
		Provided = 3,
		Canceled = 4,
		DifferenentProfile = 5
	}
}
